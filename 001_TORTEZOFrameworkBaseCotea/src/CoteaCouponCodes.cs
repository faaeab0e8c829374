/*
 * Keeps a process-wide table of coupon codes keyed by number, filled from a '#' and '@' delimited
 * text that comes either from a local file or from a download. LoadCoupons restores the last
 * download time from disk, loads the local copy when the table is empty, then downloads a fresh
 * copy when IsNeedUpdate says so. ExtractCouponCodes parses the text, replaces the table and saves
 * the text locally.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TORTEZO.Framework.Base.Data;
using TORTEZO.Framework.Base.Log;
using TORTEZO.Framework.Base.Web;

namespace TORTEZO.Framework.Base.Cotea
{
    public class CoteaCouponCodes
    {
        private readonly string LastUpdatePath = "LastUpdateCopun".MakeAndroidPath();

        public CoteaCouponCodes()
        {
        }

        /// <summary>
        /// Static, so every instance and both load methods share one table.
        /// </summary>
        public static Dictionary<int, string> CouponCodes =
            new Dictionary<int, string>();

        public static DateTime UpdateDate = DateTime.MinValue;
        public static DateTime LastUpdate = DateTime.MinValue;
        private static string contentPath = "CouponCodes".MakeAndroidPath();
        private static double MinutesToUpdate = 60;

        /// <summary>
        /// Does nothing once any code is loaded and never downloads.
        /// </summary>
        public static void LoadCouponsLocal()
        {
            if (CouponCodes.Any()) return;
            ExtractCouponCodes(contentPath.FromFile());
        }

        public void LoadCoupons()
        {
            try
            {
                if (LastUpdate == DateTime.MinValue)
                {
                    var last = LastUpdatePath.FromFile();
                    if (last != null && !string.IsNullOrEmpty(last))
                    {
                        // Commas and Arabic decimal separators become dots before parsing with the
                        // invariant culture, so "12,5" and "12.5" both read as 12.5.
                        LastUpdate =
                            DateTime.FromOADate(
                                double.Parse(
                                    last.Replace(",", ".")
                                        .Replace("٫", "."),
                                    NumberStyles.Any,
                                    CultureInfo.InvariantCulture));
                    }
                }

                if (IsEmpty)
                {
                    ExtractCouponCodes(contentPath.FromFile());
                }

                if (IsNeedUpdate())
                {
                    var s =
                        CoteaParameters
                            .GetCouponUrl()
                            .GetContentFromWebpageUnzippedString();

                    if (!string.IsNullOrEmpty(s))
                    {
                        LastUpdate = DateTime.UtcNow;
                        LastUpdate.ToOADate().ToFile(LastUpdatePath);

                        ExtractCouponCodes(s);
                    }
                }
            }
            catch (Exception e)
            {
                // Any parse or download failure is logged here and leaves the table and times as
                // far as they had been set.
                R33Log.WriteException(e);
            }
        }

        /// <summary>
        /// Format is "date@minutes#code@number#code@number"; e.g. "100@30#AB@3#CD@4" sets
        /// MinutesToUpdate to 30 and the table to {3: "AB", 4: "CD"}.
        /// </summary>
        private static void ExtractCouponCodes(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                var t1T2 = s.Split('#');
                var header =
                    t1T2[0].Split('@');
                UpdateDate =
                    DateTime.FromOADate(
                        double.Parse(
                            header[0].Replace(",", ".")
                                .Replace("٫", "."),
                            NumberStyles.Any,
                            CultureInfo
                                .InvariantCulture));
                MinutesToUpdate =
                    double.Parse(header[1], CultureInfo.InvariantCulture);
                // The table is emptied before adding, so a duplicate number, which makes Add
                // throw, leaves it partly filled.
                CouponCodes.Clear();
                foreach (var t in t1T2.Skip(1))
                {
                    var t1t2 = t.Split('@');
                    CouponCodes.Add(int.Parse(t1t2[1]),
                        t1t2[0]);
                }

                // The text is saved only after parsing succeeds.
                s.ToFile(contentPath);
            }
        }

        /// <summary>
        /// An empty table always asks for an update; otherwise an update is due only while
        /// UpdateDate has not passed and more than MinutesToUpdate minutes have gone by since
        /// LastUpdate, e.g. 90 minutes against 60.
        /// </summary>
        public bool IsNeedUpdate()
        {
            var date = DateTime.UtcNow;
            if (IsEmpty)
            {
                return true;
            }

            if (UpdateDate < date) return false;
            return (date - LastUpdate).TotalMinutes > MinutesToUpdate;
        }

        public bool IsEmpty => !CouponCodes.Any();
    }
}
