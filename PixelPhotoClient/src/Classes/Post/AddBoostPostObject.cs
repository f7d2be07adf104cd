using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.Post
{
    /// <summary>
    /// Reply of a boost toggle; type is "boosted" or "unboosted".
    /// </summary>
    public class AddBoostPostObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }
    }
}
