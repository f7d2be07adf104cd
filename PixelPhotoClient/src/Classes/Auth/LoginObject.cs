/*
 * Holds a login response as Newtonsoft.Json reads it: code and status text at the top level, with
 * the user id and access token nested under data.
 */
using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.Auth
{  
    public class LoginObject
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
        }
    }  
}
