using System;

namespace PixelPhotoClient.Classes
{
    /// <summary>
    /// Stand-in for the client's hidden licence decoder, which is not part of this code. It decodes
    /// nothing: each member throws, so Tools.D fails and new Client(data) always refuses.
    /// </summary>
    internal class E
    {
        public static string ConvertB(string text, int refresh)
        {
            throw new NotSupportedException("The licence decoder is not available.");
        }

        protected string Ds(string data, string p)
        {
            throw new NotSupportedException("The licence decoder is not available.");
        }
    }
}
