/*
 * The HTTP helper of the game client. Post sends one form body to a URL and returns the reply text;
 * a request that fails throws, and ly.Command turns that into a model with Errorcode 9999.
 */
using System.IO;
using System.Net;
using System.Text;

namespace ly.Util
{
    public static class HttpHelper
    {
        /// <summary>
        /// POSTs body (a form body such as data=%5B3%2C0%5D) to url and returns the reply as UTF-8
        /// text. Waits at most ten seconds for the server.
        /// </summary>
        public static string Post(string url, string body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Timeout = 10000;
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            request.ContentLength = bytes.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
