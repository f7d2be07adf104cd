using Newtonsoft.Json;
using PixelPhotoClient.Classes.Global;

namespace PixelPhotoClient.Classes.Messages
{
    /// <summary>
    /// Reply of a sent message: the stored message with its id and hash_id.
    /// </summary>
    public class SendMessageObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public MessageDataObject Data { get; set; }
    }
}
