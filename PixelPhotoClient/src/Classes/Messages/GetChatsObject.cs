using System.Collections.Generic;
using Newtonsoft.Json;
using PixelPhotoClient.Classes.Global;

namespace PixelPhotoClient.Classes.Messages
{
    /// <summary>
    /// Reply of the chat list: each chat holds the other user and the last message.
    /// </summary>
    public class GetChatsObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public List<Data> data { get; set; }

        public class Data
        {
            [JsonProperty("user", NullValueHandling = NullValueHandling.Ignore)]
            public UserDataObject User { get; set; }

            [JsonProperty("last_message", NullValueHandling = NullValueHandling.Ignore)]
            public MessageDataObject LastMessage { get; set; }
        }
    }
}
