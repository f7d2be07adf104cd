using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.User
{
    /// <summary>
    /// Reply of a block toggle; type is "blocked" or "unblocked".
    /// </summary>
    public class BlockUnblockObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }
    }
}
