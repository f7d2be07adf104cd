using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.Post
{
    /// <summary>
    /// Reply of a like toggle; type is "liked" or "unliked", likes the new count.
    /// </summary>
    public class AddLikeOrRemoveObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        [JsonProperty("likes", NullValueHandling = NullValueHandling.Ignore)]
        public int Likes { get; set; }
    }
}
