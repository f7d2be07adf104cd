/*
 * Maps a server reply holding a code, a status and a list of users, read with Newtonsoft.Json; a
 * null or missing field leaves its property at its default.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PixelPhotoClient.Classes.Global;

namespace PixelPhotoClient.Classes.User
{
    /// <summary>
    /// Reply holding a list of users (followers, following, suggestions, blocked).
    /// </summary>
    public class GetUserObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        /// <summary>
        /// Stays null, not an empty list, when the reply has no data, so check before iterating.
        /// </summary>
        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public List<UserDataObject> Data { get; set; }
    }
}
