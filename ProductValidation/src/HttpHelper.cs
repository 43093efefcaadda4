using System;
using System.IO;
using System.Net;
using System.Text;

namespace ProductValidation
{
    /// <summary>Small steps of the sign-in dialogs' HTTP requests.</summary>
    public static class HttpHelper
    {
        public static void AddHeader(HttpWebRequest request, string name, string value)
        {
            request.Headers.Add(name, value);
        }

        /// <summary>Sends the cookie header; a null or empty cookie sends none.</summary>
        public static void SetCookie(HttpWebRequest request, string cookie)
        {
            if (!string.IsNullOrEmpty(cookie))
                request.Headers[HttpRequestHeader.Cookie] = cookie;
        }

        public static void SubmitData(HttpWebRequest request, string data)
        {
            SubmitData(request, data, null);
        }

        /// <summary>Writes the form body, in UTF-8 where no encoding is given.</summary>
        public static void SubmitData(HttpWebRequest request, string data, Encoding encoding)
        {
            byte[] bytes = (encoding ?? Encoding.UTF8).GetBytes(data ?? "");
            request.ContentLength = bytes.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(bytes, 0, bytes.Length);
        }

        public static HttpWebResponse GetResponse(HttpWebRequest request)
        {
            return (HttpWebResponse)request.GetResponse();
        }

        public static string GetHtml(HttpWebResponse response)
        {
            return GetHtml(response, null);
        }

        /// <summary>The response body as text, in UTF-8 where no encoding is given.</summary>
        public static string GetHtml(HttpWebResponse response, Encoding encoding)
        {
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding ?? Encoding.UTF8))
                return reader.ReadToEnd();
        }

        /// <summary>Milliseconds since 1970-01-01 UTC, as JavaScript's Date.now gives.</summary>
        public static long JsTimeStamp()
        {
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }
    }
}
