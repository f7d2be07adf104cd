/*
 * Binds a response carrying code, status, a message and a numeric id through Newtonsoft.Json. A
 * null or missing id leaves Id at 0.
 */
using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.Global
{
    public class MessageIdObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public int Id { get; set; }

        [JsonProperty("message", NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
    }
}
