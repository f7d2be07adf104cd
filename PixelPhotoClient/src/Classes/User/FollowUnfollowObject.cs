using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.User
{
    /// <summary>
    /// Reply of a follow toggle; type is "followed" or "unfollowed".
    /// </summary>
    public class FollowUnfollowObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }
    }
}
