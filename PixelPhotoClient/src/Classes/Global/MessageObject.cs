/*
 * Binds the simplest response shape, code, status and message text, through Newtonsoft.Json. Any
 * key that is absent or null leaves its property null.
 */
using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.Global
{
    public class MessageObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("message", NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
    }
}
