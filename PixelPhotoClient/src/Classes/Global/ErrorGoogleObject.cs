using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.Global
{
    /// <summary>
    /// Error reply of a Google sign-in; the reason is a plain message.
    /// </summary>
    public class ErrorGoogleObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("message", NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
    }
}
