using System;
using System.Net;

namespace Obvilia.Utils
{
    public static class HTTPutils
    {
        /// <summary>
        /// Posts the form body to the url and returns the answer's text, empty on failure.
        /// </summary>
        public static string ReadHtmlPagePost(string url, string body)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    return client.UploadString(url, body);
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
