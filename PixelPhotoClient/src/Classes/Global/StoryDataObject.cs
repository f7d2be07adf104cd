using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.Global
{
    /// <summary>
    /// A story: its owner and the address of its uploaded file.
    /// </summary>
    public class StoryDataObject
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public int Id { get; set; }

        [JsonProperty("user_id", NullValueHandling = NullValueHandling.Ignore)]
        public int UserId { get; set; }

        [JsonProperty("username", NullValueHandling = NullValueHandling.Ignore)]
        public string Username { get; set; }

        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        [JsonProperty("media_file", NullValueHandling = NullValueHandling.Ignore)]
        public string MediaFile { get; set; }
    }
}
