using Newtonsoft.Json;
using PixelPhotoClient.Classes.Global;

namespace PixelPhotoClient.Classes.Post
{
    /// <summary>
    /// Reply of a new comment.
    /// </summary>
    public class AddCommentObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public CommentDataObject Data { get; set; }
    }
}
