/*
 * Wraps each server endpoint in a static async method, grouped into nested classes by area:
 * sign-in, chat messages, posts, stories and users. Each method first checks Client.WebsiteUrl. It
 * then builds a request body from Client.ServerKey, from Current.AccessToken in most calls, and
 * from its own arguments, and posts that body. The reply is read as text and parsed into a typed
 * object, whose Code field picks between the typed result and an ErrorObject. Most calls use the
 * shared RestHttp.ApiClient. File uploads instead build their own HttpClient, with a timeout in
 * minutes taken from RestHttp.Timeout. The only shared state this code writes is
 * RestHttp.ApiClient, which three methods create when it is still null. Many success paths also
 * read the shared BooleanResult.IsCorrect flag before they return.
 */
using Newtonsoft.Json;
using PixelPhotoClient.Classes.Global;
using PixelPhotoClient.Classes.Post;
using PixelPhotoClient.Classes.User;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using PixelPhotoClient.Classes.Story;
using PixelPhotoClient.Classes.Auth;
using PixelPhotoClient.Classes.Messages;
using static PixelPhotoClient.Tools;
using File = System.IO.File;


namespace PixelPhotoClient.RestCalls
{
    /// <summary>
    /// Every call returns (status, payload): 200 with the typed reply, 400 with an error object
    /// parsed from the server reply, or 404 with an "error : ..." string when an exception was
    /// caught. PostMedia is the exception to this rule; see its catch.
    /// </summary>
    public class RequestsAsync
    {
        /// <summary>
        /// Sign-in, registration, password reset, sign-out and account deletion. The reply's Code
        /// field is compared as the string "200", not as a number.
        /// </summary>
        public static class Auth
        {

            /// <summary>
            /// Reports 200 only when Code is "200" and BooleanResult.IsCorrect also holds. If
            /// IsCorrect is false, the throw is caught below and the caller gets 404, even though
            /// the server accepted the login.
            /// </summary>
            public static async Task<(int, object)> Login(string username, string password, string deviceId)
            {
                // The URL check, the request, both parses and the IsCorrect gate all sit in one
                // try. A network failure, a timeout, a null RestHttp.ApiClient or a body that is
                // not JSON therefore all end in the same catch.
                try
                {
                    // Checking here means a missing website URL fails before any request is built.
                    // The caller sees it as a 404 string result.
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));
                    // No access token is sent, because there is no session yet. The four fields go
                    // url-encoded, and deviceId passes through unchanged.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("username", username),
                        new KeyValuePair<string, string>("password", password),
                        new KeyValuePair<string, string>("device_id", deviceId),
                    });

                    // The shared client is used, and the HTTP status of the reply is never
                    // inspected. Only the Code field inside the body decides which branch runs.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiLogin, postContent);
                    // The whole body is read into one string first, so the same text can be parsed
                    // twice: once as LoginObject and, if needed, once more as ErrorObject.
                    string result = await response.Content.ReadAsStringAsync();
                    // If the body is empty or not JSON, json can be null or the call can throw.
                    // Either way json.Code ends in the catch block and the caller gets 404, not
                    // 400.
                    var json = JsonConvert.DeserializeObject<LoginObject>(result);
                    // Code is compared as text. A reply whose Code reads "400", for example, skips
                    // this block and reaches the ErrorObject parse below.
                    if (json.Code == "200")
                    {
                        // This gate runs only after a successful reply. A failed login still
                        // returns its 400 error object whatever IsCorrect holds.
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        // The LoginObject is returned boxed as object. Callers must cast it
                        // according to the status they receive: LoginObject for 200, ErrorObject
                        // for 400, string for 404.
                        return (200, json);
                    }

                    // The same body is parsed a second time as ErrorObject, so an error reply must
                    // also fit that shape.
                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    // Any Code other than "200" lands here, so every server-side refusal reaches
                    // the caller as status 400 with the parsed ErrorObject.
                    return (400, json2);
                }
                catch (Exception e)
                {
                    // The message is written to the console and also returned, so the caller can
                    // show it without its own logging.
                    Console.WriteLine(@"error : " + e.Message);
                    // Here 404 does not mean the server answered 404. It marks that an exception
                    // was thrown somewhere in the try, whatever the server replied.
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// emailValidation selects the reply shape. Only the exact string "off" expects a
            /// RegisterObject; any other value, including null or "", expects a MessageObject.
            /// </summary>
            public static async Task<(int, object)> Register(string username, string password, string confPassword, string email, string deviceId,string emailValidation)
            {
                // Both parse branches and their IsCorrect gates share this try, so a throw in
                // either branch becomes a 404 string.
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ==") );
                    // confPassword is sent as its own field. Nothing here compares it with
                    // password, so a mismatch can only come back through the server's Code and the
                    // ErrorObject branch.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("username", username),
                        new KeyValuePair<string, string>("password", password),
                        new KeyValuePair<string, string>("conf_password", confPassword),
                        new KeyValuePair<string, string>("email", email),
                        new KeyValuePair<string, string>("device_id", deviceId),
                    });

                    // The request body is the same whatever emailValidation holds. That argument
                    // only changes how the reply is parsed below.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiRegister, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // The comparison is case-sensitive: "Off" takes the MessageObject branch.
                    if (emailValidation == "off")
                    {
                        // With validation off, a successful reply is parsed as RegisterObject.
                        // Only its Code decides whether the typed object or an ErrorObject is
                        // returned.
                        var json = JsonConvert.DeserializeObject<RegisterObject>(result);
                        if (json.Code == "200")
                        {
                            if (!BooleanResult.IsCorrect)
                                throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                            // This branch returns a RegisterObject. A caller must therefore pick
                            // the cast from the emailValidation value it passed, not from the
                            // status alone.
                            return (200, json);
                        }

                        var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                        // The error shape is the same in both branches. Only the success type
                        // differs.
                        return (400, json2);
                    }
                    else
                    {
                        // With validation on, a 200 carries a MessageObject instead. In that case
                        // this call gives the caller no RegisterObject at all.
                        var json = JsonConvert.DeserializeObject<MessageObject>(result);
                        if (json.Code == "200")
                        {
                            if (!BooleanResult.IsCorrect)
                                throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                            // A caller that treats every 200 from Register as a RegisterObject
                            // would fail its cast here whenever emailValidation is not exactly
                            // "off".
                            return (200, json);
                        }

                        var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                        // An error reply is parsed as ErrorObject in this branch too, so the 400
                        // payload type does not depend on emailValidation.
                        return (400, json2);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }

            /// <summary>
            /// Sends only the server key and email, with no access token, so it works while signed
            /// out. There is no IsCorrect gate on success.
            /// </summary>
            public static async Task<(int, object)> ForgetPassword(string email)
            {
                // The try has the same shape as the other calls. A null shared client, a timeout
                // or a body that is not JSON all return 404 with the exception message.
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));
                    // Only two fields are sent. The email string is passed through with no format
                    // check, so an invalid address is reported only if the server answers with
                    // another Code.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("email", email),
                    });

                    // The shared client sends this request, so RestHttp.ApiClient must already
                    // exist even though the user is signed out.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiForgetPassword, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // The reply is parsed as MessageObject first. If the body is not JSON, the
                    // throw skips the ErrorObject parse and the caller gets the 404 string.
                    var json = JsonConvert.DeserializeObject<MessageObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    // A refusal, such as an unknown email, comes back as 400 with the parsed
                    // ErrorObject.
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Sends Current.AccessToken. This method does not clear it; the caller has to reset
            /// local session state.
            /// </summary>
            public static async Task<(int, object)> Logout()
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));
                    // Current.AccessToken is read at the moment the form is built. If it is empty,
                    // the request is still sent, and the server's Code decides the reply.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                    });

                    // Whether this request succeeds, fails or throws, Current.AccessToken is left
                    // untouched. Local state is therefore the same after a 404 as after a 200.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiLogout, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<MessageObject>(result);
                    // A 200 only reports that the server ended the session. The caller still holds
                    // the old token until it resets it.
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// The password travels with the access token. A 200 reply is returned without the
            /// IsCorrect gate.
            /// </summary>
            public static async Task<(int, object)> DeleteAccount(string password)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));
                    // The password is sent as a form field next to the token, and nothing here
                    // checks it before sending.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("password", password),
                    });

                    // This goes through the shared client, like the other url-encoded calls. A
                    // successful deletion leaves Current.AccessToken set, so the caller must clear
                    // session state after a 200.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiDeleteAccount, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<MessageObject>(result);
                    // A 200 comes back as a plain MessageObject, with no account data in a typed
                    // field.
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }

            /// <summary>
            /// accessToken here is the provider's token passed in by the caller, not
            /// Current.AccessToken. googleKey defaults to "" and is always sent, even for other
            /// providers.
            /// </summary>
            public static async Task<(int, object)> SocialLogin(string accessToken, string provider, string googleKey = "")
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));
                    // The provider's token goes into the access_token field, the same field name
                    // other calls use for the session token. The server key and provider travel
                    // with it.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("access_token", accessToken),
                        new KeyValuePair<string, string>("provider", provider),
                        new KeyValuePair<string, string>("google_key", googleKey),
                    });

                    // The shared client is used, so RestHttp.ApiClient has to exist before a
                    // social sign-in, just as it must for Login.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiSocialLogin, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // Success is parsed as LoginObject, the same type Login returns, so both
                    // sign-in paths can be handled alike after a 200.
                    var json = JsonConvert.DeserializeObject<LoginObject>(result);
                    // Unlike Login, no BooleanResult.IsCorrect check runs here. The reply is
                    // returned as soon as Code matches.
                    if (json.Code == "200")
                        return (200, json);

                    // Only the exact provider string "google" gets ErrorGoogleObject on failure.
                    // Every other provider is parsed as ErrorObject.
                    if (provider == "google")
                    {
                        // ErrorGoogleObject is a separate type. Callers handling a 400 from this
                        // method must expect it as well as ErrorObject.
                        var json2 = JsonConvert.DeserializeObject<ErrorGoogleObject>(result);
                        return (400, json2);
                    }
                    else
                    {
                        var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                        return (400, json2);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }
        }

        /// <summary>
        /// Chat list and per-user message calls. All of them read Current.AccessToken at call time,
        /// so it must be set first.
        /// </summary>
        public static class Messages
        {
            /// <summary>
            /// limit and offset default to "" and are still sent as empty fields; the server
            /// decides what an empty value means.
            /// </summary>
            public static async Task<(int, object)> GetChats(string limit = "", string offset = "")
            {
                // The guard below checks only the website URL. A null or empty Current.AccessToken
                // is still put into the form and sent.
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // offset is placed before limit. With both defaults the body ends in
                    // "offset=&limit=", and the server decides what empty values mean.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("offset", offset),
                        new KeyValuePair<string, string>("limit", limit),
                    });

                    // This uses the shared client, so a null RestHttp.ApiClient throws here and
                    // the caller gets 404.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiGetChats, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // The reply is parsed as GetChatsObject, and no BooleanResult check guards
                    // this success path.
                    var json = JsonConvert.DeserializeObject<GetChatsObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }

            /// <summary>
            /// Unlike GetChats, optional fields are left out when empty rather than sent blank.
            /// Only limit is always present and defaults to "30".
            /// </summary>
            public static async Task<(int, object)> GetUserMessages(string userId, string limit = "30", string before = "", string after = "", bool _new = false)
            {
                // Everything, including building the conditional field list, sits inside the try,
                // so a throw anywhere returns the 404 string.
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // The bool is turned into text so it can go into the form body.
                    string newValue = _new ? "true" : "false";
                    // A list is used rather than an array literal so that optional fields can be
                    // appended one by one below.
                    var postData = new List<KeyValuePair<string, string>>();
                    postData.Add(new KeyValuePair<string, string>("server_key", Client.ServerKey));
					postData.Add(new KeyValuePair<string, string>("access_token", Current.AccessToken));
                    postData.Add(new KeyValuePair<string, string>("user_id", userId));
                    // limit is always added, even when the caller passes an empty string. With the
                    // default it is "30".
                    postData.Add(new KeyValuePair<string, string>("limit", limit));

                    // An empty or null before is not sent at all, so the server sees no cursor
                    // rather than an empty one.
                    if (!string.IsNullOrEmpty(before))
                        postData.Add(new KeyValuePair<string, string>("before", before));
                    // newValue is never empty, so the outer check always passes. The "new" field
                    // is added only when _new is true; false is expressed by leaving the field
                    // out.
                    if (!string.IsNullOrEmpty(newValue))
                        if (newValue == "true")
                            postData.Add(new KeyValuePair<string, string>("new", newValue));

                    // after follows the same rule as before: it is sent only when non-empty.
                    if (!string.IsNullOrEmpty(after))
                        postData.Add(new KeyValuePair<string, string>("after", after));

                    // Example: userId "7", the default limit, empty before and after, and _new
                    // true produce server_key, access_token, user_id=7, limit=30 and new=true, in
                    // that order.
                    var postContent = new FormUrlEncodedContent(postData);

                    // The shared client posts the built list. The fields appear in the body in the
                    // order they were added: before, then new, then after.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiGetUserMessages, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // The reply is parsed as GetUserMessagesObject and returned on 200 without a
                    // BooleanResult check.
                    var json = JsonConvert.DeserializeObject<GetUserMessagesObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }

            /// <summary>
            /// hashId is passed through as given. It goes with the text so the caller can match the
            /// reply to the message it sent.
            /// </summary>
            public static async Task<(int, object)> SendMessage(string userId, string text, string hashId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // The text is sent unchanged. Url encoding escapes characters such as '&' and
                    // '=', so they stay inside the text field and do not split it. An empty text
                    // is not stopped here.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("user_id", userId),
                        new KeyValuePair<string, string>("text", text),
                        new KeyValuePair<string, string>("hash_id", hashId),
                    });

                    // This uses the shared client like the other message calls. If the send
                    // throws, the 404 result carries no hashId, so the caller must keep its own
                    // copy to match the failure.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiSendMessage, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // SendMessageObject is the success type here, unlike the plain MessageObject
                    // used by ClearMessages and DeleteChat.
                    var json = JsonConvert.DeserializeObject<SendMessageObject>(result);
                    // No BooleanResult check runs before this 200 return.
                    if (json.Code == "200")
						return (200, json);

					var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
					return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }

            /// <summary>
            /// Clears the conversation with userId. DeleteChat below posts the same fields to a
            /// different endpoint.
            /// </summary>
            public static async Task<(int, object)> ClearMessages(string userId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // Only the other user's id names the conversation. No message ids are sent,
                    // which is what sets this call apart from DeleteMessages.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("user_id", userId),
                    });

                    // ApiClearMessages is the only difference from DeleteChat. Both parse a
                    // MessageObject on success and an ErrorObject otherwise.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiClearMessages, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<MessageObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }

            /// <summary>
            /// Posts the same three fields as ClearMessages, but to ApiDeleteChat. The reply shapes
            /// are the same, and so is the 404 string when an exception is caught.
            /// </summary>
            public static async Task<(int, object)> DeleteChat(string userId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("user_id", userId),
                    });

                    // The shared client must already exist. A null client throws here and takes
                    // the catch path.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiDeleteChat, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<MessageObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// messages must not be null; a null list throws inside Select, and the caller gets
            /// 404.
            /// </summary>
            public static async Task<(int, object)> DeleteMessages(string userId, List<int> messages)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // The ids are joined into one comma-separated field. The list [5, 12, 40] is
                    // sent as "5,12,40", and an empty list sends an empty string.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("user_id", userId),
                        new KeyValuePair<string, string>("messages", string.Join(",", messages.Select(n => n.ToString()).ToArray())),
                    });

                    // All ids go out in one request, so the batch gets a single reply, not one per
                    // message.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiDeleteMessage, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // Success is a plain MessageObject, with no BooleanResult check.
                    var json = JsonConvert.DeserializeObject<MessageObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }
        }

        /// <summary>
        /// Post, comment, reply, like, favorite and boost calls. Most successful replies also pass
        /// the BooleanResult.IsCorrect gate before they are returned.
        /// </summary>
        public static class Post
        {
            /// <summary>
            /// Parameter order is (postId, offset, limit). FetchFavoritePosts and
            /// FetchUserPostsById take limit before offset, so check the order at call sites.
            /// </summary>
            public static async Task<(int, object)> FetchComments(string postId, string offset, string limit)
            {
                try
                {

                    // Creates the shared client if nothing else has set it yet. Only
                    // FetchComments, FetchHomePosts and FetchUserData do this; the other calls
                    // would hit a null ApiClient and return 404 if called first.
                    RestHttp.ApiClient ??= new HttpClient();

                    // The client assignment above runs before this check. A call that fails here
                    // on an empty URL still leaves a client in RestHttp.ApiClient for later calls.
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // offset and limit are strings passed without parsing. Values like "0" and
                    // "20" are sent exactly as the caller typed them.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("post_id", postId),
                        new KeyValuePair<string, string>("offset", offset),
                        new KeyValuePair<string, string>("limit", limit),
                    });

                    // Because the client was created just above if it was missing, this call does
                    // not throw for a null client. Failures can still come from the network or
                    // from parsing.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFetchComments, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // The reply is parsed as FetchCommentsObject, and no BooleanResult check runs
                    // on this path, unlike FetchReplyComment.
                    var json = JsonConvert.DeserializeObject<FetchCommentsObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Takes the same argument order as FetchComments, (postId, offset, limit). It does not
            /// create RestHttp.ApiClient, so a client must already exist.
            /// </summary>
            public static async Task<(int, object)> FetchLikes(string postId, string offset, string limit)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // The post id, then offset, then limit follow the server key and token, which
                    // matches the order of the arguments.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("post_id", postId),
						new KeyValuePair<string, string>("offset", offset),
						new KeyValuePair<string, string>("limit", limit),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFetchLikes, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // A 200 returns FetchLikesObject without a BooleanResult check.
                    var json = JsonConvert.DeserializeObject<FetchLikesObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Takes no paging arguments, only the server key and the token.
            /// </summary>
            public static async Task<(int, object)> FetchFeaturatedPosts()
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                    });

                    // The shared client must exist. A missing client leads to the 404 string, not
                    // to an empty list.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFetchFeaturedPosts, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // A 200 comes back as FetchFeaturedPostsObject, with no BooleanResult check.
                    var json = JsonConvert.DeserializeObject<FetchFeaturedPostsObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }
			
			/// <summary>
			/// type is case-sensitive. "Image" or "Video" uploads the files, "Gif" sends gifUrl
			/// only, and any other value sends just the token and the optional caption.
			/// </summary>
			public static async Task<(int, object)> PostMedia(string type, List<Attachments> fileAttachments, string caption, string gifUrl)
            {
                // This differs from the url-encoded calls in three ways: it builds multipart
                // content, it sends through its own HttpClient, and its catch returns 400.
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // A fresh GUID serves as the multipart boundary, so it cannot collide with
                    // file contents.
                    using MultipartFormDataContent form = new MultipartFormDataContent(Guid.NewGuid().ToString());

					// The part names are wrapped in literal quotes so the header reads
					// name="access_token". The upload methods that loop over postData instead pass
					// the bare key.
					form.Add(new StringContent(Current.AccessToken), "\"access_token\"");
					// The token and server key are added before any caption or file, so they open
					// the body whatever type holds.
					form.Add(new StringContent(Client.ServerKey), "\"server_key\"");

                    // StringContent rejects a null string, so the caption is added only when
                    // present. An empty caption is also left out.
                    if (!string.IsNullOrEmpty(caption))
                        form.Add(new StringContent(caption), "\"caption\"");

                    // Image and Video share one path. Whether a thumbnail is added is decided by
                    // each attachment's TypeAttachment, not by type.
                    if (type == "Image" || type == "Video")
                    {
                        // fileAttachments is read only on the Image/Video path. A null list there
                        // throws and falls into this method's catch.
                        foreach (var fileAttachment in fileAttachments)
                        {
                            // Each file is opened for reading here. The stream belongs to its
                            // StreamContent, which is disposed together with the form when the
                            // method leaves the form's using scope.
                            StreamContent streamContent =
                                new StreamContent(File.OpenRead(fileAttachment.FileUrl));
                            // The text after the last dot of the path picks the MIME type:
                            // "C:\pics\cat.jpg" passes "jpg". A path with no dot passes the whole
                            // path.
                            streamContent.Headers.ContentType =
                                new System.Net.Http.Headers.MediaTypeHeaderValue(
                                    MimeTypeMap.GetMimeType(fileAttachment.FileUrl?.Split('.').LastOrDefault()));
                            // The part name comes from TypeAttachment, so each attachment chooses
                            // the server field it fills. FileName keeps only the last path
                            // segment: "/storage/dcim/clip.mp4" becomes "clip.mp4".
                            streamContent.Headers.ContentDisposition =
                                new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data")
                                {
                                    Name = fileAttachment.TypeAttachment,
                                    FileName = fileAttachment.FileUrl?.Split('\\').LastOrDefault()
                                        ?.Split('/').LastOrDefault(),
                                };
                            // Adding without a name keeps the ContentDisposition set above,
                            // including its name and file name.
                            form.Add(streamContent);

                            // This compares against lower-case "video", while type above uses
                            // "Video". A thumbnail is attached only when both match and Thumb is
                            // set.
                            if (fileAttachment.TypeAttachment == "video" && fileAttachment.Thumb != null)
                            {
                                // The thumbnail path comes from the nested Thumb attachment. The
                                // video and its thumbnail therefore go out as two parts, each with
                                // its own name.
                                string thumbPath = fileAttachment.Thumb.FileUrl;
                                // This opens a second file stream for the video. It is released
                                // with the form, the same way as the main file's stream.
                                StreamContent thumbContent = new StreamContent(File.OpenRead(thumbPath));
                                thumbContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(MimeTypeMap.GetMimeType(thumbPath?.Split('.').LastOrDefault()));
                                thumbContent.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data")
                                {
                                    Name = fileAttachment.Thumb.TypeAttachment,
                                    FileName = thumbPath?.Split('\\').LastOrDefault()?.Split('/').LastOrDefault(),
                                };

                                // The thumbnail part is added right after its video part, so parts
                                // go out in the order video, thumbnail, next file.
                                form.Add(thumbContent);
                            }
                        }
                    }
                    else if (type == "Gif")
                    {
                        // gifUrl must not be null here, or StringContent throws and the catch
                        // returns 400 with the message.
                        form.Add(new StringContent(gifUrl), "\"gif_url\"");
                    }

                    // Each upload gets its own client so that a long timeout in minutes applies:
                    // RestHttp.Timeout = 5 allows five minutes, instead of the shared client's
                    // setting.
                    using var client = new HttpClient { Timeout = TimeSpan.FromMinutes(RestHttp.Timeout) };

                    // new Uri accepts only an absolute address, so ApiNewPost must hold a full
                    // URL. A relative value throws, and the catch below returns it as 400.
                    var httpRequestMessage = new HttpRequestMessage
                        {RequestUri = new Uri(UrlsApi.ApiNewPost), Method = HttpMethod.Post, Content = form};

                    // Asks the server to keep the connection open while a large body is sent.
                    httpRequestMessage.Headers.Add("Connection", new[] { "Keep-Alive" });
                    
                    // SendAsync runs under the per-call timeout. An upload that takes longer
                    // throws, and the catch returns the message with status 400.
                    var response = await client.SendAsync(httpRequestMessage);
                    // The body is read as text even when the HTTP status reports an error. Only
                    // the Code field decides the outcome.
                    string result = await response.Content.ReadAsStringAsync();

                    // A successful upload returns MessageIdObject, not MessageObject. There is no
                    // IsCorrect gate in this method.
                    var json = JsonConvert.DeserializeObject<MessageIdObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    // A server-side refusal gives ErrorObject with status 400, the same status the
                    // catch below uses for local failures.
                    return (400, json2);
                }
                catch (Exception e)
                {
                    // Unlike the other calls, a failure here is neither logged nor reported as
                    // 404. The exception message comes back with status 400, the same status as a
                    // server error, so the payload type (string versus ErrorObject) tells the two
                    // apart.
                    return (400, e.Message);
                }

            }

            /// <summary>
            /// Toggles the favorite state: the same call adds or removes, and the reply object
            /// reports the result.
            /// </summary>
            public static async Task<(int, object)> AddRemoveFromFavorite(string postId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // Only the post id is sent, and the server holds the current state. Two
                    // successful calls in a row leave the favorite as it was before.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("post_id", postId),
                    });

                    // The shared client is used. A null client throws here, and the favorite state
                    // is left unchanged on the server.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiAddRemoveFromFavorite, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // AddRemoveFromFavoriteObject is returned on 200 without a BooleanResult
                    // check.
                    var json = JsonConvert.DeserializeObject<AddRemoveFromFavoriteObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Argument order is (limit, offset), though the form sends offset first. Field order
            /// does not matter to the server.
            /// </summary>
            public static async Task<(int, object)> FetchFavoritePosts(string limit, string offset)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // Example: FetchFavoritePosts("20", "40") sends offset=40 and limit=20.
                    // Swapping the arguments at a call site would ask for 40 posts from offset 20.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("offset", offset),
						new KeyValuePair<string, string>("limit", limit),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFetchFavoritePosts, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // This 200 path has no BooleanResult check.
                    var json = JsonConvert.DeserializeObject<FetchFavoritePostsObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Takes (offset, limit), the same order as FetchComments and the reverse of
            /// FetchFavoritePosts. It returns FetchExplorePostsObject on 200 with no BooleanResult
            /// check.
            /// </summary>
            public static async Task<(int, object)> FetchExplorePosts(string offset, string limit)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("offset", offset),
                        new KeyValuePair<string, string>("limit", limit),
                    });

                    // This relies on the shared client being set. Unlike FetchHomePosts, it does
                    // not create one.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFetchExplorePosts, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<FetchExplorePostsObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }

            /// <summary>
            /// hash is sent as given; any leading '#' is neither added nor removed here.
            /// </summary>
            public static async Task<(int, object)> FetchPostsByHashtag(string hash, string offset, string limit)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // hash sits between the token and the paging fields. Url encoding turns a
                    // leading '#' into "%23", so the character reaches the server unchanged.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("hash", hash),
						new KeyValuePair<string, string>("offset", offset),
						new KeyValuePair<string, string>("limit", limit),
                    });

                    // The shared client sends the request, and the reply body is parsed whatever
                    // the HTTP status.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFetchPostsByHashtag, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<FetchPostsByHashTagObject>(result);
                    // A matching Code still has to pass BooleanResult.IsCorrect. If that fails,
                    // the throw reaches the catch and the caller gets 404 with a message, not the
                    // parsed posts.
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }

            /// <summary>
            /// The server receives a video URL rather than file bytes, so this uses the shared
            /// client and a url-encoded body.
            /// </summary>
            public static async Task<(int, object)> PostVideoFrom(string videoUrl, string caption)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // caption is always included, even when empty. PostMedia, by contrast, leaves
                    // an empty caption out.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("video_url", videoUrl),
						new KeyValuePair<string, string>("caption", caption),
                    });

                    // The shared client's timeout applies here, not RestHttp.Timeout, since no
                    // file bytes are sent.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiPostVideoFrom, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // The reply is parsed as MessageIdObject, the same type PostMedia returns for
                    // an upload, and there is no BooleanResult check.
                    var json = JsonConvert.DeserializeObject<MessageIdObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// The argument order is (userId, limit, offset), though the form sends offset first.
            /// The reply is FetchUserPostsByUserIdObject, and it must pass the BooleanResult check.
            /// </summary>
            public static async Task<(int, object)> FetchUserPostsById(string userId, string limit, string offset)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // Example: FetchUserPostsById("7", "12", "0") sends user_id=7, offset=0 and
                    // limit=12.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("user_id", userId),
						new KeyValuePair<string, string>("offset", offset),
						new KeyValuePair<string, string>("limit", limit),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFetchUserPostsByUserId, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<FetchUserPostsByUserIdObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        // Reached only when both Code and BooleanResult.IsCorrect hold. Otherwise
                        // the caller gets 400 or 404.
                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);

                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// One endpoint both likes and unlikes. The returned AddLikeOrRemoveObject says which
            /// happened.
            /// </summary>
            public static async Task<(int, object)> AddLikeOrRemove(string postId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // Only the post id is sent. The reply object, not the client, tells whether
                    // the post is now liked.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("post_id", postId),
                    });

                    // The endpoint is ApiLikePost, even though the same call also removes a like.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiLikePost, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<AddLikeOrRemoveObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Adds a comment with the given text to postId. It returns AddCommentObject on 200
            /// once BooleanResult.IsCorrect also holds.
            /// </summary>
            public static async Task<(int, object)> AddComment(string postId, string text)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // text is sent as given. An empty comment is not stopped here, and the
                    // server's Code decides the result.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("post_id", postId),
                        new KeyValuePair<string, string>("text", text),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiAddComment, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    
                    // The body is parsed once as AddCommentObject, and a second time as
                    // ErrorObject only when Code is not "200".
                    var json = JsonConvert.DeserializeObject<AddCommentObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);


                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Deletes one comment by commentId, with no post id needed. The reply is
            /// DeleteCommentObject, which must pass the BooleanResult check.
            /// </summary>
            public static async Task<(int, object)> DeleteComment(string commentId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("comment_id", commentId),
                    });

                    // The shared client sends the request, and the comment stays on the server if
                    // this call throws before the server answers.
                    var response =
                        await RestHttp.ApiClient.PostAsync(UrlsApi.ApiDeleteComment, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<DeleteCommentObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Defaults give the first 25 posts from offset 0.
            /// </summary>
            public static async Task<(int, object)> FetchHomePosts(string offset = "0", string limit = "25")
            {
                try
                {
                    // A client created here keeps HttpClient's default timeout of 100 seconds, not
                    // the minute-based RestHttp.Timeout the uploads use.
                    RestHttp.ApiClient ??= new HttpClient();

                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // With the defaults, the body carries offset=0 and limit=25 after the key and
                    // token.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("offset", offset),
                        new KeyValuePair<string, string>("limit", limit),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFetchHomePosts, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // An empty body is caught here and reported as 404 before parsing. The other
                    // calls reach the same status only through an exception.
                    if (string.IsNullOrEmpty(result))
                        return (404, @"error : json Is Null Or Empty");

                    // A body that is not empty but is not JSON still throws here. It ends in the
                    // catch with the same 404 status, but with a different message.
                    var json = JsonConvert.DeserializeObject<FetchHomePostsObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        // The feed is returned only after both Code and BooleanResult.IsCorrect
                        // pass.
                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);

                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Deletes the post with postId. The plain MessageObject reply has to pass the
            /// BooleanResult check before it is returned.
            /// </summary>
            public static async Task<(int, object)> DeletePosts(string postId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("post_id", postId),
                    });

                    // If this throws, no delete reply was parsed, so the caller cannot tell from
                    // the 404 whether the server removed the post.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiDeletePosts, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<MessageObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Sends only the post id, with no reason field. It returns ReportPostsObject on 200
            /// once the BooleanResult check also passes.
            /// </summary>
            public static async Task<(int, object)> ReportPosts(string postId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("post_id", postId),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiReportPosts, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // The reply is parsed as ReportPostsObject, not MessageObject, so callers cast
                    // differently here than for DeletePosts.
                    var json = JsonConvert.DeserializeObject<ReportPostsObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Replaces the text of postId. Only a text field is sent, with no media parts.
            /// </summary>
            public static async Task<(int, object)> EditPosts(string postId, string text)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("post_id", postId),
						new KeyValuePair<string, string>("text", text),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiEditPosts, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // A successful edit returns a MessageObject, gated by BooleanResult, not the
                    // updated post.
                    var json = JsonConvert.DeserializeObject<MessageObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Sends comment_id to ApiLikeComment. The reply is parsed as a plain MessageObject and
            /// gated by BooleanResult.
            /// </summary>
            public static async Task<(int, object)> LikeComment(string commentId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("comment_id", commentId),
                    });

                    // The shared client sends the request, so RestHttp.ApiClient must be set by an
                    // earlier call.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiLikeComment, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<MessageObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }

            /// <summary>
            /// Likes a reply to a comment, identified by reply_id, not comment_id.
            /// </summary>
            public static async Task<(int, object)> LikeReply(string replyId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("reply_id", replyId),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiLikeReply, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // This uses the same MessageObject reply and BooleanResult gate as
                    // LikeComment. Only the field name and endpoint differ.
                    var json = JsonConvert.DeserializeObject<MessageObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }

            /// <summary>
            /// Adds a reply under commentId. The body names the parent comment, not the post, and a
            /// 200 returns AddReplyObject once the BooleanResult check passes.
            /// </summary>
            public static async Task<(int, object)> AddReplyComment(string commentId, string text)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("comment_id", commentId),
                        new KeyValuePair<string, string>("text", text),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiAddReply, postContent);
                    string result = await response.Content.ReadAsStringAsync();
					
                    // The reply is parsed as AddReplyObject. Its Code chooses between returning
                    // that object and parsing an ErrorObject.
                    var json = JsonConvert.DeserializeObject<AddReplyObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);


                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Argument order is (commentId, limit, offset).
            /// </summary>
            public static async Task<(int, object)> FetchReplyComment(string commentId, string limit, string offset)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // limit comes before offset here, matching the argument order.
                    // FetchReplyComment("9", "10", "0") sends comment_id=9, limit=10 and offset=0.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("comment_id", commentId),
                        new KeyValuePair<string, string>("limit", limit),
						new KeyValuePair<string, string>("offset", offset),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFetchCommentReply, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // The success type is FetchReplyObject, and like AddReplyComment this path
                    // also checks BooleanResult.
                    var json = JsonConvert.DeserializeObject<FetchReplyObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// A 200 reply comes back as AddBoostPostObject.
            /// </summary>
            public static async Task<(int, object)> BoostPost(string postId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // Only the post id is sent, after the key and token.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("post_id", postId),
                    });

                    // This posts to ApiBoost on the shared client. The BooleanResult check runs
                    // before the AddBoostPostObject is returned.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiBoost, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<AddBoostPostObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }
        }

        /// <summary>
        /// Story calls. CreateStory uploads through its own client, the same way PostMedia does.
        /// </summary>
        public static class Story
        {
            /// <summary>
            /// file.FileUrl must point to a readable local file. The part name is taken from
            /// file.TypeAttachment.
            /// </summary>
            public static async Task<(int, object)> CreateStory(Attachments file)
            {
                // Mixes both patterns: the multipart body and separate client of PostMedia, but
                // with the 404 catch of the url-encoded calls.
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    using MultipartFormDataContent form = new MultipartFormDataContent(Guid.NewGuid().ToString());
									
					// The part names are quoted, as in PostMedia. No caption or other text field
					// goes with the story.
					form.Add(new StringContent(Current.AccessToken), "\"access_token\"");
					form.Add(new StringContent(Client.ServerKey), "\"server_key\"");

                    // A null or missing FileUrl throws here, before any request is built, and the
                    // caller gets 404.
                    StreamContent streamContent = new StreamContent(File.OpenRead(file.FileUrl));
                    // Example: FileUrl "/sdcard/story.mp4" passes "mp4" for the MIME type and
                    // sends "story.mp4" as the file name.
                    streamContent.Headers.ContentType =
                        new System.Net.Http.Headers.MediaTypeHeaderValue(
                            MimeTypeMap.GetMimeType(file.FileUrl?.Split('.').LastOrDefault()));
                    streamContent.Headers.ContentDisposition =
                        new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data")
                        {
                            Name = file.TypeAttachment,
                            FileName = file.FileUrl?.Split('\\').LastOrDefault()
                                ?.Split('/').LastOrDefault(),
                        };
                    // The story has exactly one file part. No thumbnail is added, even for a
                    // video.
                    form.Add(streamContent);
					
					// A separate client with a timeout in minutes lets large story uploads finish.
					using var client = new HttpClient { Timeout = TimeSpan.FromMinutes(RestHttp.Timeout) };

                    // new Uri needs an absolute ApiCreateStory. A relative value throws into the
                    // catch.
                    var httpRequestMessage = new HttpRequestMessage
                        {RequestUri = new Uri(UrlsApi.ApiCreateStory), Method = HttpMethod.Post, Content = form};

                    httpRequestMessage.Headers.Add("Connection", new[] { "Keep-Alive" });
                    
                    // A timeout during the upload ends in the catch below as 404, unlike
                    // PostMedia, which reports it as 400.
                    var response = await client.SendAsync(httpRequestMessage);
                    string result = await response.Content.ReadAsStringAsync();

                    // Unlike PostMedia, a successful upload here also has to pass the
                    // BooleanResult check.
                    var json = JsonConvert.DeserializeObject<CreateStoryObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);


                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Takes no paging arguments; the server decides how many stories come back.
            /// </summary>
            public static async Task<(int, object)> FetchStories()
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                    });

                    // The shared client is used, so a null client returns the 404 string.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFetchStories, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // A 200 returns FetchStoriesObject without the BooleanResult check.
                    var json = JsonConvert.DeserializeObject<FetchStoriesObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Deletes the story with storyId. It returns a MessageObject on 200 without the
            /// BooleanResult check that DeletePosts applies.
            /// </summary>
            public static async Task<(int, object)> DeleteStory(string storyId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("story_id", storyId),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiDeleteStory, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<MessageObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }
        }

        /// <summary>
        /// User, follow, notification, settings and funding calls.
        /// </summary>
        public static class User
        {
            /// <summary>
            /// type is passed through unchanged, so the caller chooses between report and unreport.
            /// </summary>
            public static async Task<(int, object)> ReportUnReportUser(string userId, string type)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // Whatever type holds is sent as its own field after user_id. An invalid value
                    // is caught only if the server answers with a Code other than "200".
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("user_id", userId),
                        new KeyValuePair<string, string>("type", type),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiReportUnreportUser, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // ReportUnreportUserObject is returned only after Code and BooleanResult both
                    // pass.
                    var json = JsonConvert.DeserializeObject<ReportUnreportUserObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }

            /// <summary>
            /// One endpoint both blocks and unblocks.
            /// </summary>
            public static async Task<(int, object)> BlockUnblock(string userId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // Only user_id is sent, so the state on the server decides whether this call
                    // blocks or unblocks.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("user_id", userId),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiBlockUnblock, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // BlockUnblockObject is returned on 200, gated by BooleanResult.
                    var json = JsonConvert.DeserializeObject<BlockUnblockObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }

            /// <summary>
            /// One endpoint both follows and unfollows. A 200 reply is returned without the
            /// IsCorrect gate.
            /// </summary>
            public static async Task<(int, object)> FollowUnFollow(string userId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("user_id", userId),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFollowUnfollow, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // The success type is FollowUnfollowObject.
                    var json = JsonConvert.DeserializeObject<FollowUnfollowObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Followers, following and suggestions all parse the reply as GetUserObject.
            /// </summary>
            public static async Task<(int, object)> GetUserFollowers(string userId, string offset, string limit)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // The arguments (userId, offset, limit) map straight onto the fields in that
                    // order.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("user_id", userId),
						new KeyValuePair<string, string>("offset", offset),
						new KeyValuePair<string, string>("limit", limit),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiGetUsersFollowers, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // This 200 path has no BooleanResult check, the same as GetUserFollowing and
                    // FetchSuggestionsUsers.
                    var json = JsonConvert.DeserializeObject<GetUserObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }
			

            /// <summary>
            /// Sends the same fields and expects the same reply type as GetUserFollowers, but posts
            /// to ApiFollowing. userId chooses whose list comes back.
            /// </summary>
            public static async Task<(int, object)> GetUserFollowing(string userId, string offset, string limit)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("user_id", userId),
						new KeyValuePair<string, string>("offset", offset),
						new KeyValuePair<string, string>("limit", limit),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFollowing, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // The reply is parsed as GetUserObject, so followers and following can be
                    // handled by the same caller code.
                    var json = JsonConvert.DeserializeObject<GetUserObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Takes (offset, limit) and no user id. Only the token ties the request to an account.
            /// </summary>
            public static async Task<(int, object)> FetchSuggestionsUsers(string offset, string limit)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("offset", offset),
                        new KeyValuePair<string, string>("limit", limit),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFetchSuggestionsUsers, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // Suggestions come back in the same GetUserObject shape as the follower lists.
                    var json = JsonConvert.DeserializeObject<GetUserObject>(result);
                    if (json.Code == "200")
                        return (200, json);

                    var json2 =
                        JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Takes (offset, limit) and returns FetchNotificationsObject once the Code and
            /// BooleanResult checks pass.
            /// </summary>
            public static async Task<(int, object)> FetchNotifications(string offset, string limit)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("offset", offset),
                        new KeyValuePair<string, string>("limit", limit),
                    });

                    // The shared client sends the request. A call made before any client exists
                    // ends as 404.
                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFetchNotifications, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<FetchNotificationsObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Fetches data for userId and returns FetchUserDataObject once both the Code and
            /// BooleanResult checks pass. It needs only a website URL to be set, not an existing
            /// client.
            /// </summary>
            public static async Task<(int, object)> FetchUserData(string userId)
            {
                try
                {

                    // Creates the shared client if needed, so this call can run before anything
                    // else sets it up.
                    RestHttp.ApiClient ??= new HttpClient();

                    // This check comes after the client creation, so a client stays in
                    // RestHttp.ApiClient even when the URL turns out to be empty.
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("user_id", userId),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFetchUserData, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<FetchUserDataObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);

                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// offset defaults to "" and is still sent; there is no limit field.
            /// </summary>
            public static async Task<(int, object)> SearchUsersHashtags(string word, string offset = "")
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // word is sent as typed. With the default offset, the word "sun" produces
                    // word=sun&offset= after the key and token.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("word", word),
                        new KeyValuePair<string, string>("offset", offset),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiSearchUsersHashtags, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // The reply type is SearchUsersHastagsObject, gated by BooleanResult.
                    var json = JsonConvert.DeserializeObject<SearchUsersHastagsObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Fetches the blocked users for the token's account. The reply is parsed as
            /// GetUserObject like the follower lists, but here the BooleanResult check also
            /// applies.
            /// </summary>
            public static async Task<(int, object)> FetchBlockedUsers()
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFetchBlockedUsers, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    var json = JsonConvert.DeserializeObject<GetUserObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// settings are appended after the server key and token, in dictionary order. A
            /// settings key named "access_token" or "server_key" produces a second field with that
            /// name rather than replacing the first.
            /// </summary>
            public static async Task<(int, object)> SaveSettings(Dictionary<string, string> settings)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // The fixed fields go in first, and the caller's settings are appended after
                    // them.
                    var postData = new List<KeyValuePair<string, string>>();
                    postData.Add(new KeyValuePair<string, string>("server_key", Client.ServerKey));
					postData.Add(new KeyValuePair<string, string>("access_token", Current.AccessToken));

                    // A null settings dictionary throws here and the caller gets 404. An empty one
                    // sends only the two fixed fields. {"language":"english"} adds
                    // language=english.
                    foreach (var item in settings)
                        postData.Add(item);

                    var postContent = new FormUrlEncodedContent(postData);

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiSaveSettings, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // A successful save returns a MessageObject, gated by BooleanResult, not the
                    // updated settings.
                    var json = JsonConvert.DeserializeObject<MessageObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Uploads to the settings endpoint, with the image in a part named "avatar".
            /// </summary>
            public static async Task<(int, object)> SaveImageUser(string path)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // Only the fixed fields are included. Other settings have to go through
                    // SaveSettings.
                    var postData = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                    };
                    // A null or missing path throws here, before the client is built. The using
                    // declaration keeps the stream open until the method returns, across the whole
                    // send.
                    using var fileStream = File.OpenRead(path);
                    // The sent file name is the last segment after a backslash or a slash.
                    string filename = path.Split('\\').Last().Split('/').Last();
                    // The extension is the text after the last dot of the whole path; with no dot,
                    // the full path is passed.
                    string mimeType = MimeTypeMap.GetMimeType(path.Split('.').Last());
                    StreamContent file = new StreamContent(fileStream);
                    file.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(mimeType);
                    file.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data")
                    {
                        Name = "avatar",
                        FileName = filename,
                    };

                    // The boundary is a fresh GUID, as in the other multipart calls.
                    MultipartFormDataContent multipartFormDataContent =
                        new MultipartFormDataContent(Guid.NewGuid().ToString());
                    
                    foreach (var item in postData)
                    {
                        // Keys go in unquoted here, unlike the quoted names in PostMedia and
                        // CreateStory.
                        multipartFormDataContent.Add(new StringContent(item.Value), item.Key);
                    }

                    // The avatar part is added after the text fields.
                    multipartFormDataContent.Add(file);
                    // This call builds its own client with the minute-based timeout, so
                    // RestHttp.ApiClient need not exist.
                    using var client = new HttpClient { Timeout = TimeSpan.FromMinutes(RestHttp.Timeout) };
                    // Posts to ApiSaveSettings, the same endpoint SaveSettings uses, but as
                    // multipart with the image.
                    var message = new HttpRequestMessage
                        {RequestUri = new Uri(UrlsApi.ApiSaveSettings), Method = HttpMethod.Post, Content = multipartFormDataContent};
                    message.Headers.Add("Connection", new[] { "Keep-Alive" });
                    // A timeout or network failure here ends in the catch as 404, and the avatar
                    // stays as it was on the server.
                    var response = await client.SendAsync(message);
                    string result = await response.Content.ReadAsStringAsync();
                    

                    var json = JsonConvert.DeserializeObject<MessageObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Argument order is (limit, offset).
            /// </summary>
            public static async Task<(int, object)> FetchFunding(string limit, string offset)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // Sends limit before offset, in the same order as the arguments.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("limit", limit),
                        new KeyValuePair<string, string>("offset", offset),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFetchFunding, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // FetchFundingObject is returned after both checks pass.
                    var json = JsonConvert.DeserializeObject<FetchFundingObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// filePath is required; File.OpenRead throws on null or a missing file, and the caller
            /// gets 404. amount is sent as the given string, with no parsing.
            /// </summary>
            public static async Task<(int, object)> CreateFunding(string title, string description, string amount, string filePath)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // An array holds the text fields, since none of them is optional. They all
                    // become multipart string parts below.
                    var postData = new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("title", title),
                        new KeyValuePair<string, string>("description", description),
                        new KeyValuePair<string, string>("amount", amount),
                    };
                    using var fileStream = File.OpenRead(filePath);
                    // The MIME type is taken from the last segment after a backslash, then after
                    // its last dot: "C:\img\cover.png" gives "png".
                    string mimeType = MimeTypeMap.GetMimeType(filePath.Split('\\').Last().Split('.').Last());
                    // The file name drops folders after both kinds of separator:
                    // "/data/imgs/cover.png" becomes "cover.png".
                    string filename = filePath.Split('\\').Last().Split('/').Last();

                    StreamContent file = new StreamContent(fileStream);
                    file.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(mimeType);
                    file.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data")
                    {
                        Name = "image",
                        FileName = filename,
                    };

                    MultipartFormDataContent multipartFormDataContent = new MultipartFormDataContent(Guid.NewGuid().ToString());
                    // The names are added bare, as in SaveImageUser. StringContent throws on a
                    // null title, description or amount, and the call returns 404.
                    foreach (KeyValuePair<string, string> item in postData)
                    {
                        multipartFormDataContent.Add(new StringContent(item.Value), item.Key);
                    }

                    // The image part, named "image", is added last.
                    multipartFormDataContent.Add(file);

                    using var client = new HttpClient { Timeout = TimeSpan.FromMinutes(RestHttp.Timeout) };
                    var message = new HttpRequestMessage
                        {RequestUri = new Uri(UrlsApi.ApiCreateFunding), Method = HttpMethod.Post, Content = multipartFormDataContent};
                    message.Headers.Add("Connection", new[] { "Keep-Alive" });
                    // The upload runs under RestHttp.Timeout in minutes. Running past it throws
                    // into the catch.
                    var response = await client.SendAsync(message);
                    string result = await response.Content.ReadAsStringAsync();
                    // The success type is CreateFundingObject.
                    var json = JsonConvert.DeserializeObject<CreateFundingObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// With a filePath the new image goes up as multipart; without one, only the text
            /// fields are sent, so the current image is not replaced.
            /// </summary>
            public static async Task<(int, object)> EditFunding(string id, string title, string description, string amount, string filePath)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // A null or empty filePath selects the url-encoded branch. Any other value
                    // must point to a readable file, or File.OpenRead throws and the call returns
                    // 404.
                    if (!string.IsNullOrEmpty(filePath))
                    {
                        // These are the same six fields the other branch sends. id names the
                        // funding being changed.
                        var postData = new[]
                        {
                            new KeyValuePair<string, string>("server_key", Client.ServerKey),
							new KeyValuePair<string, string>("access_token", Current.AccessToken),
                            new KeyValuePair<string, string>("id", id),
                            new KeyValuePair<string, string>("title", title),
                            new KeyValuePair<string, string>("description", description),
                            new KeyValuePair<string, string>("amount", amount),
                        };
                        using var fileStream = File.OpenRead(filePath);
                        // The extension rule is the same as in CreateFunding: the text after the
                        // last dot of the last backslash segment.
                        string mimeType = MimeTypeMap.GetMimeType(filePath.Split('\\').Last().Split('.').Last());
                        string filename = filePath.Split('\\').Last().Split('/').Last();

                        StreamContent file = new StreamContent(fileStream);
                        file.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(mimeType);
                        file.Headers.ContentDisposition =
                            new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data")
                            {
                                Name = "image",
                                FileName = filename,
                            };

                        MultipartFormDataContent multipartFormDataContent =
                            new MultipartFormDataContent(Guid.NewGuid().ToString());
                        foreach (var item in postData)
                        {
                            multipartFormDataContent.Add(new StringContent(item.Value), item.Key);
                        }

                        multipartFormDataContent.Add(file);

                        // Only this branch builds its own client. The other branch uses
                        // RestHttp.ApiClient.
                        using var client = new HttpClient { Timeout = TimeSpan.FromMinutes(RestHttp.Timeout) };
                        var message = new HttpRequestMessage
                            {RequestUri = new Uri(UrlsApi.ApiEditFunding), Method = HttpMethod.Post, Content = multipartFormDataContent};
                        message.Headers.Add("Connection", new[] { "Keep-Alive" });
                        var response = await client.SendAsync(message);
                        string result = await response.Content.ReadAsStringAsync();
                        // Both branches parse MessageObject and apply the same BooleanResult
                        // check, so the reply does not show which branch ran.
                        var json = JsonConvert.DeserializeObject<MessageObject>(result);
                        if (json.Code == "200")
                        {
                            if (!BooleanResult.IsCorrect)
                                throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                            return (200, json);
                        }

                        var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                        return (400, json2);
                    }
                    else
                    {
                        // No file was given, so the fields go url-encoded through the shared
                        // client, which must already exist.
                        var postContent = new FormUrlEncodedContent(new List<KeyValuePair<string, string>>
                        {
                            new KeyValuePair<string, string>("server_key", Client.ServerKey),
							new KeyValuePair<string, string>("access_token", Current.AccessToken),
                            new KeyValuePair<string, string>("id", id),
                            new KeyValuePair<string, string>("title", title),
                            new KeyValuePair<string, string>("description", description),
                            new KeyValuePair<string, string>("amount", amount),
                        });

                        // This branch uses the shared client and its own timeout, so a slow server
                        // hits that limit rather than RestHttp.Timeout.
                        var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiEditFunding, postContent);
                        string result = await response.Content.ReadAsStringAsync();
                        var json = JsonConvert.DeserializeObject<MessageObject>(result);
                        if (json.Code == "200")
                        {
                            if (!BooleanResult.IsCorrect)
                                throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                            return (200, json);
                        }

                        var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                        return (400, json2);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }


            /// <summary>
            /// Argument order is (limit, offset). The reply parses as ActivitiesObject.
            /// </summary>
            public static async Task<(int, object)> FetchActivities(string limit, string offset)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

                    // limit goes before offset, as in FetchFunding.
                    var postContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
						new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("limit", limit),
                        new KeyValuePair<string, string>("offset", offset),
                    });

                    var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiFetchActivities, postContent);
                    string result = await response.Content.ReadAsStringAsync();
                    // The reply is parsed as ActivitiesObject, and it must pass both the Code and
                    // BooleanResult checks before it is returned.
                    var json = JsonConvert.DeserializeObject<ActivitiesObject>(result);
                    if (json.Code == "200")
                    {
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g" ));

                        return (200, json);
                    }

                    var json2 = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, json2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(@"error : " + e.Message);
                    return (404, @"error : " + e.Message);
                }
            }
        }
    }
}
