using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using TORTEZO.Framework.Base.Log;

namespace TORTEZO.Framework.Base.Web
{
    /// <summary>
    /// A GET to the app's own server whose answer is a body plus named metadata, sent as response
    /// headers of the same names. The default metadata "0" is the status of the answer.
    /// </summary>
    public class R33ServerResponse
    {
        readonly string Url;

        readonly int Tries;

        readonly Dictionary<string, string> MetaData = new Dictionary<string, string>();

        public string[] ExpectedResponseMetadataName;

        /// <summary>
        /// True once a try got an HTTP answer.
        /// </summary>
        public bool IsConnectionSucceful;

        public R33ServerResponse(string url, int tries)
        {
            Url = url;
            Tries = tries;
        }

        /// <summary>
        /// Sends the request, up to the number of tries, and returns the body (null when no try
        /// got an answer).
        /// </summary>
        public object GetR33ServerResponse()
        {
            for (int i = 0; i < Tries; i++)
            {
                try
                {
                    using var response = Extension.Send(Url);
                    IsConnectionSucceful = true;
                    foreach (var name in (ExpectedResponseMetadataName ?? new string[0]).Append("0"))
                    {
                        if (response.Headers.TryGetValues(name, out var values))
                        {
                            MetaData[name] = values.First();
                        }
                    }
                    return new StreamReader(response.Content.ReadAsStream()).ReadToEnd();
                }
                catch (HttpRequestException ex)
                {
                    ex.WriteException(Url, "R33ServerResponse");
                }
            }
            return null;
        }

        public string GetResponseMetaData(string name = "0")
        {
            return MetaData.TryGetValue(name, out var value) ? value : null;
        }
    }
}
