using System;
using System.Net;

namespace HTTP
{
    class HTTPConnection
    {
        /// <summary>
        /// Posts data as a form and returns the response body; on failure the text contains
        /// "connection error".
        /// </summary>
        public string PostConnect(string url, string data)
        {
            try
            {
                WebClient client = new WebClient();
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return client.UploadString(url, data);
            }
            catch (Exception e)
            {
                return "connection error: " + e.Message;
            }
        }
    }
}
