using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.Global
{
    /// <summary>
    /// Error reply: code "400" with the reason in errors.error_text.
    /// </summary>
    public class ErrorObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("errors", NullValueHandling = NullValueHandling.Ignore)]
        public Data errors { get; set; }

        public class Data
        {
            [JsonProperty("error_id", NullValueHandling = NullValueHandling.Ignore)]
            public int ErrorId { get; set; }

            [JsonProperty("error_text", NullValueHandling = NullValueHandling.Ignore)]
            public string ErrorText { get; set; }
        }
    }
}
