using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.Global
{
    /// <summary>
    /// A reply to a comment.
    /// </summary>
    public class ReplyDataObject
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public int Id { get; set; }

        [JsonProperty("comment_id", NullValueHandling = NullValueHandling.Ignore)]
        public int CommentId { get; set; }

        [JsonProperty("user_id", NullValueHandling = NullValueHandling.Ignore)]
        public int UserId { get; set; }

        [JsonProperty("username", NullValueHandling = NullValueHandling.Ignore)]
        public string Username { get; set; }

        [JsonProperty("text", NullValueHandling = NullValueHandling.Ignore)]
        public string Text { get; set; }

        [JsonProperty("likes", NullValueHandling = NullValueHandling.Ignore)]
        public int Likes { get; set; }

        [JsonProperty("is_liked", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsLiked { get; set; }
    }
}
