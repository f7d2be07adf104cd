using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.Global
{
    /// <summary>
    /// A comment on a post, with its like and reply counts.
    /// </summary>
    public class CommentDataObject
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public int Id { get; set; }

        [JsonProperty("post_id", NullValueHandling = NullValueHandling.Ignore)]
        public int PostId { get; set; }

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

        [JsonProperty("replies", NullValueHandling = NullValueHandling.Ignore)]
        public int Replies { get; set; }
    }
}
