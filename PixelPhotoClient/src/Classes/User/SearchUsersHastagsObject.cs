using System.Collections.Generic;
using Newtonsoft.Json;
using PixelPhotoClient.Classes.Global;

namespace PixelPhotoClient.Classes.User
{
    /// <summary>
    /// Reply of a search: matching users and hashtags.
    /// </summary>
    public class SearchUsersHastagsObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public Data data { get; set; }

        public class Data
        {
            [JsonProperty("users", NullValueHandling = NullValueHandling.Ignore)]
            public List<UserDataObject> Users { get; set; }

            [JsonProperty("hash", NullValueHandling = NullValueHandling.Ignore)]
            public List<string> Hashtags { get; set; }
        }
    }
}
