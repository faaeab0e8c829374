/*
 * Parses a betting market and its odds from JSON tokens. The market keeps its name, status, ids
 * and minimum restriction, and builds one CoteaAdminOdd per entry of "odds", logging and skipping
 * any entry that throws. CoteaAdminGame picks its 1/X/2 odds from these lists by position.
 */
using TORTEZO.Framework.Base.Log;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TORTEZO.Framework.Base.Cotea
{
    public class CoteaAdminMarket
    {
        public string Name;
        public string MinimumRestriction;
        public string Status;
        public string ID;
        public string FixedID;

        /// <summary>
        /// The constructor replaces this list again, and odds keep the order of the JSON array,
        /// which CoteaAdminGame indexes into.
        /// </summary>
        public readonly List<CoteaAdminOdd> Odds = new List<CoteaAdminOdd>();

        public override string ToString()
        {
            return Name + "$" + MinimumRestriction + "$" + Status + "$" + ID + "$" + FixedID;
        }

        public CoteaAdminMarket(Newtonsoft.Json.Linq.JToken ln)
        {
            MinimumRestriction = ln["minimumRestriction"]?.ToString().Trim();
            Name = ln["marketName"]?.ToString().Trim();
            Status = ln["status"]?.ToString().Trim();
            ID = ln["marketID"]?.ToString().Trim();
            FixedID = ln["marketFixedID"]?.ToString().Trim();

            Odds = new List<CoteaAdminOdd>();
            // An "odds" entry is required because it is enumerated directly, and a skipped odd
            // shifts the positions of the later ones.
            foreach (Newtonsoft.Json.Linq.JToken odd in ln["odds"])
            {
                try
                {
                    Odds.Add(new CoteaAdminOdd(odd));
                }
                catch (Exception e)
                {
                    R33Log.WriteException(e);
                }
            }
        }
    }

    public class CoteaAdminOdd
    {
        public string ID;
        public string Name;
        public string ShortName;
        public string CleanName;
        public string Status;
        public string Odd;
        public double OddChange;
        public string Handicap;

        public CoteaAdminOdd(Newtonsoft.Json.Linq.JToken ln)
        {
            ID = ln["id"]?.ToString().Trim();
            Name = ln["name"]?.ToString().Trim();
            ShortName = ln["short"]?.ToString().Trim();
            CleanName = ln["clean"]?.ToString().Trim();
            Status = ln["status"]?.ToString().Trim();
            // Odd is read only for active odds, so any other status leaves it null.
            if (Status == "active")
            {
                Odd = ln["odd"]?.ToString().Trim();
            }
            Handicap = ln["handicap"]?.ToString().Trim();
        }

        #region ToString

        public override string ToString()
        {
            // ID must be non-null, and only the text after its last '_' is written, e.g. "m_12_3"
            // gives "3". OddChange is not set here, so it prints 0 unless it is assigned.
            return ID.Split('_').Last() + "|" +
                   Name + "|" +
                   ShortName + "|" +
                   CleanName + "|" +
                   Status + "|" +
                   Odd + "|" +
                   OddChange.ToString();
        }
        #endregion
    }
}
