/*
 * Static connection, TLS, cookie, script and prefetch settings, filled by SetParam from a
 * '#'-separated line plus script text, a script URL and a prefetch line. Every call replaces the
 * fields and the prefetch dictionary and sets OkHttpClientNeedReset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TORTEZO.Framework.Base.Data;
using TORTEZO.Framework.Base.Log;
using TORTEZO.Framework.Base.Math;
namespace TORTEZO.Framework.Base.Cotea
{
    public static class OkHttpBuilderParam
    {
        public static bool ConnectionSpecBuilding = true;
        public static string[] ConnectionSpecCyphersParam;
        public static string[] ConnectionSpecTlsParam;
        public static int ConnectionSpecBaseIndexParam = 0;
        public static int MinimumAndroidVersionToInitTls13;
        public static string CookiesHostsLine;
        public static string MethodQr;
        public static string QrJscirpt;
        public static string QrJscirptUrl;
        public static string InitTls;
        public static bool OkHttpClientNeedReset;
        public static bool CookiesEnabled = false;
        public static string SystemUserAgent;
        public static Dictionary<string, List<string>> PreFetchUrls;

        /// <summary>
        /// Fields in order: two flags that are true only for '1', an int index, two lists passed to
        /// R33split with '|', an int version, then three plain strings. int.Parse throws on a
        /// non-number. Fewer than nine fields throws IndexOutOfRangeException, and any fields set
        /// before the failure stay changed.
        /// </summary>
        public static void SetParam(string okHttpBuilderParam, string jsCirptcontent, string jsCirptURL,string prefetchurPart)
        {
            var opp = okHttpBuilderParam.Split('#');           
            ConnectionSpecBuilding = opp[0] == "1";
            CookiesEnabled = opp[1] == "1";
            ConnectionSpecBaseIndexParam = int.Parse(opp[2]);
            ConnectionSpecCyphersParam = TORTEZO.Framework.Base.Data.Extension.R33split(opp[3], "|");
            ConnectionSpecTlsParam = TORTEZO.Framework.Base.Data.Extension.R33split(opp[4], "|");
            MinimumAndroidVersionToInitTls13 = int.Parse(opp[5]);
            CookiesHostsLine = opp[6];
            MethodQr = opp[7];
            InitTls  = opp[8];           
            QrJscirpt = jsCirptcontent;
            QrJscirptUrl = jsCirptURL;
            OkHttpClientNeedReset = true;
            SetPreFetchUrlDic(prefetchurPart);
        }

        /// <summary>
        /// Entries are '#'-separated 'key@url|url' pairs. A repeated key throws from Dictionary.Add
        /// and an entry without '@' throws, while an empty line leaves the dictionary empty.
        /// </summary>
        private static void SetPreFetchUrlDic(string preFetchUrlLine)
        {
            PreFetchUrls = new Dictionary<string, List<string>>();
            if (!string.IsNullOrEmpty(preFetchUrlLine))
            {
                foreach (var pstr in preFetchUrlLine.Split('#'))
                {
                    var parts = pstr.Split('@');
                    PreFetchUrls.Add(parts[0], parts[1].Split('|').ToList());
                }
            }
        }


    }
}
