/*
 * Holds a registration response for Newtonsoft.Json. It has the same shape as the login response,
 * but the nested data block also carries a message string beside the user id and token.
 */
using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.Auth
{
    public class RegisterObject
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public Data data { get; set; }

        public class Data
        {
            [JsonProperty("user_id", NullValueHandling = NullValueHandling.Ignore)]
            public int UserId { get; set; }

            [JsonProperty("access_token", NullValueHandling = NullValueHandling.Ignore)]
            public string AccessToken { get; set; }

            /// <summary>
            /// This Data is a separate type from LoginObject.Data. A missing or null message leaves
            /// this property null.
            /// </summary>
            [JsonProperty("message", NullValueHandling = NullValueHandling.Ignore)]
            public string Message { get; set; }
        }
    }
}
