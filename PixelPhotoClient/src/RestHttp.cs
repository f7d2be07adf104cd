using System;
using System.Net.Http;

namespace PixelPhotoClient
{
    /// <summary>
    /// The HttpClient shared by the calls, and the timeout in minutes that the upload calls give
    /// their own clients.
    /// </summary>
    internal static class RestHttp
    {
        public static HttpClient ApiClient { get; set; }

        public static int Timeout { get; set; } = 5;

        public static void InitializeClient()
        {
            ApiClient = new HttpClient { Timeout = TimeSpan.FromMinutes(Timeout) };
        }
    }
}
