using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.Post
{
    /// <summary>
    /// Reply of a deleted comment.
    /// </summary>
    public class DeleteCommentObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("message", NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
    }
}
