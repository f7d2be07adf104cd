using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.Global
{
    /// <summary>
    /// A chat message; hash_id is the value the sender passed with it.
    /// </summary>
    public class MessageDataObject
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public int Id { get; set; }

        [JsonProperty("from_id", NullValueHandling = NullValueHandling.Ignore)]
        public int FromId { get; set; }

        [JsonProperty("to_id", NullValueHandling = NullValueHandling.Ignore)]
        public int ToId { get; set; }

        [JsonProperty("text", NullValueHandling = NullValueHandling.Ignore)]
        public string Text { get; set; }

        [JsonProperty("hash_id", NullValueHandling = NullValueHandling.Ignore)]
        public string HashId { get; set; }
    }
}
