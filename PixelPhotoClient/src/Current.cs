/*
 * Holds the session access token and fetches site settings by posting the server key that Client
 * stored, reporting the outcome as a status-code and payload pair.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PixelPhotoClient.Classes.Global;

namespace PixelPhotoClient
{
	public static class Current
	{
		/// <summary>
		/// Get or Set AccessToken
		/// </summary>
		public static string AccessToken { get; set; }


		/// <summary>
		/// Returns (200, settings) when the reply's code is "200", (400, parsed error) otherwise,
		/// and (404, message string) on any exception, so callers must check the number before
		/// casting the object.
		/// </summary>
		public static async Task<(int, object)> GetSettings()
		{
			try
			{
				if (string.IsNullOrEmpty(Client.WebsiteUrl))
					throw new Exception(Client.Function.BinaryData("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="));

				var formContent = new FormUrlEncodedContent(
					new[]
					{
						new KeyValuePair<string, string>("server_key", Client.ServerKey),
					});

				var response = await RestHttp.ApiClient.PostAsync(UrlsApi.ApiGetSettings, formContent);

				var responseText = await response.Content.ReadAsStringAsync();

				var result = JsonConvert.DeserializeObject<GetSettingsObject>(responseText);
				if (result.Code == "200")
				{
					return (200, result);
				}

				var resultError = JsonConvert.DeserializeObject<ErrorObject>(responseText);
				return (400, resultError);
			}
			catch (Exception e)
			{
				Console.WriteLine("error : " + e.Message);
				return (404, "error : " + e.Message);
			}
		}
	}
}
