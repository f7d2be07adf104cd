/*
 * Unpacks a configuration string into the static site URL and server key and prepares the shared
 * HTTP client, so a Client must be constructed before Current sends requests.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using PixelPhotoClient.Classes.Global;
namespace PixelPhotoClient
{
	public class Client
	{
		public static string WebsiteUrl { set; get; }

		public static string ServerKey { set; get; }

		internal static Tools Function { set; get; }

		internal enum ConnectionType
		{
			Socket,
			RestApi
		}

		public Client(string data)
		{
			try
			{
				Function = new Tools
				{
					CountError = 5
				};

				// Both returned parts must be non-null, or setup stops with an exception.
				var (item1, item2) = Function.D(data);

				if (item1 != null && item2 != null)
				{
					WebsiteUrl = item1;
					ServerKey = item2;
					RestHttp.InitializeClient();
				}
				else
				{
					throw new Exception(Function.BinaryData("WW91IGFyZSB1c2luZyBhbiBpbnZhbGlkIENlcnRpZmljYXRlIEVuY3J5cHRpb24gYmUgc3VyZSB0byB1c2UgdGhlIGNvcnJlY3QgY2VydCBiZWZvcmUgYW55IGJsb2NraW5nIGFjdGlvbiBtYXkgY2F1c2UgZnJvbSBvdXIgc2VydmVyIHNpZGUgdG8geW91ciBkb21haW4gbmFtZSA="));
				}
			}
			catch (Exception e)
			{
				// Every failure, including the one thrown above, is logged and rethrown as one
				// generic exception.
				Console.WriteLine(e);
				throw new Exception(Function.BinaryData("U29tZXRoaW5nIHdlbnQgd3Jvbmcgd2l0aCBjZXJ0IHZhbGlkYXRpb24g"));
			}
		}
	}
}
