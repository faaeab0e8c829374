using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Text;

namespace TORTEZO.Framework.Base.Web
{
    /// <summary>
    /// HTTP requests of the app. Every request carries DefaultUserAgent.
    /// </summary>
    public static class Extension
    {
        public static string DefaultUserAgent;

        public static string DefaultUrl;

        static readonly HttpClient Client = new HttpClient();

        /// <summary>
        /// Sends the request; a failed connection throws HttpRequestException.
        /// </summary>
        internal static HttpResponseMessage Send(string url, string method = "GET", HttpContent content = null, Dictionary<string, string> headers = null)
        {
            var request = new HttpRequestMessage(new HttpMethod(method), url) { Content = content };
            if (DefaultUserAgent != null)
            {
                request.Headers.TryAddWithoutValidation("User-Agent", DefaultUserAgent);
            }
            if (headers != null)
            {
                foreach (var header in headers)
                {
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }
            return Client.Send(request);
        }

        static Stream Body(HttpResponseMessage response)
        {
            return response.IsSuccessStatusCode ? response.Content.ReadAsStream() : null;
        }

        /// <summary>
        /// The body of the answer as text, or null when the server answers with an error status.
        /// </summary>
        public static string GetContentFromWebpage(this string url, string method = "GET", string postData = null, Dictionary<string, string> headers = null)
        {
            using var response = Send(url, method, postData == null ? null : new StringContent(postData, Encoding.UTF8, "application/json"), headers);
            using var body = Body(response);
            return body == null ? null : new StreamReader(body).ReadToEnd();
        }

        /// <summary>
        /// GETs a gzip-compressed body and returns it as text (null on an error status).
        /// </summary>
        public static string GetContentFromWebpageUnzippedString(this string url)
        {
            using var response = Send(url);
            using var body = Body(response);
            return body == null ? null : new StreamReader(new GZipStream(body, CompressionMode.Decompress)).ReadToEnd();
        }

        public static byte[] Zip(this string content)
        {
            var output = new MemoryStream();
            using (var gzip = new GZipStream(output, CompressionMode.Compress))
            {
                var bytes = Encoding.UTF8.GetBytes(content);
                gzip.Write(bytes, 0, bytes.Length);
            }
            return output.ToArray();
        }

        /// <summary>
        /// POSTs the bytes to the URL; the answer is not read.
        /// </summary>
        public static void UploadContent(string url, byte[] content)
        {
            Send(url, "POST", new ByteArrayContent(content)).Dispose();
        }
    }
}
