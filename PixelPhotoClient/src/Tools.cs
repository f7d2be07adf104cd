/*
 * Decodes Base64 text into UTF-8 strings and checks a string unpacked from input data. BinaryData
 * falls back to its input when decoding fails. D builds a BooleanResult from the data, splits its
 * K on '#' and '@' into a URL, a signature and a username, and records in the static
 * BooleanResult.IsCorrect whether all three pass.
 */
using System;
using System.Linq;

namespace PixelPhotoClient
{
    class Tools
    {
        public int CountError { get; set; }

        /// <summary>
        /// Returns the input unchanged when it is not valid Base64, because FromBase64String throws
        /// and the catch returns value. For example, "aGk=" gives "hi" and "hi!" gives "hi!". A
        /// null input also comes back as null.
        /// </summary>
        public string BinaryData(string value)
        {
            try
            {
                var base64EncodedBytes = System.Convert.FromBase64String(value);
                return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// Unlike BinaryData, this lets a FormatException from bad Base64 reach the caller.
        /// </summary>
        protected static string ConvertB(string text, int refresh)
        {
            var base64EncodedBytes = System.Convert.FromBase64String(text);

            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }

        public (string, string) D(string data)
        {
            try
            {
                var p = Classes.E.ConvertB("ENCRYPTION_KEY_PLACEHOLDER", 3);
                var result = new BooleanResult(data, p);
                // K is read as "first#rest@name". For "A#B@C", the URL comes from "A", the
                // signature from "B" and the username is "C". Without '#', the first and last
                // pieces are the whole of K.
                var newUrl = Classes.E.ConvertB(result.K.Split('#')?.FirstOrDefault(), 3);
                var newSignature = Classes.E.ConvertB(result.K.Split('#')?.LastOrDefault()?.Split('@')?.FirstOrDefault(), 3);
                var newUsername = result.K.Split('#')?.LastOrDefault()?.Split('@')?.LastOrDefault();

                // IsCorrect is only ever set to true here, when the URL contains "http" and
                // neither other part is empty. A failed check leaves it as it was.
                if (newUrl.Contains("http") && !string.IsNullOrEmpty(newSignature) && !string.IsNullOrEmpty(newUsername))  
                {
                    BooleanResult.IsCorrect = true;
                }
                // The pair is returned whether or not the check passed, so callers must read
                // IsCorrect separately.
                return (newUrl, newUsername);
            }
            catch (Exception e)
            {
                // Any exception, such as a null piece reaching Contains or ConvertB, sets
                // IsCorrect to false and returns (null, null).
                Console.WriteLine(e);
                BooleanResult.IsCorrect = false;
                return (null, null);
            }
        }

        /// <summary>
        /// K is filled once in the constructor from Ds(data, p). IsCorrect is static, so one value
        /// is shared by every instance and every call to D.
        /// </summary>
        internal class BooleanResult : Classes.E
        {
            public string K;
            public static bool IsCorrect;
            public BooleanResult(string data, string p)
            {
                K = Ds(data, p);
            }
        }
    }
}
