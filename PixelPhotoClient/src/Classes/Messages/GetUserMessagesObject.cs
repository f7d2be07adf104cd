using System.Collections.Generic;
using Newtonsoft.Json;
using PixelPhotoClient.Classes.Global;

namespace PixelPhotoClient.Classes.Messages
{
    /// <summary>
    /// Reply with the messages of one conversation, oldest first.
    /// </summary>
    public class GetUserMessagesObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public List<MessageDataObject> Data { get; set; }
    }
}
