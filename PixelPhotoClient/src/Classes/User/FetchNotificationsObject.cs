using System.Collections.Generic;
using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.User
{
    /// <summary>
    /// Reply with the caller's notifications, newest first.
    /// </summary>
    public class FetchNotificationsObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public List<Data> data { get; set; }

        public class Data
        {
            [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
            public int Id { get; set; }

            [JsonProperty("notifier_id", NullValueHandling = NullValueHandling.Ignore)]
            public int NotifierId { get; set; }

            [JsonProperty("username", NullValueHandling = NullValueHandling.Ignore)]
            public string Username { get; set; }

            [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
            public string Type { get; set; }

            [JsonProperty("post_id", NullValueHandling = NullValueHandling.Ignore)]
            public int PostId { get; set; }

            [JsonProperty("text", NullValueHandling = NullValueHandling.Ignore)]
            public string Text { get; set; }
        }
    }
}
