/*
 * Models a bet on a match and the catalogue of market and odd names used to label it.
 * CoteaBetPicks round-trips through '#'-separated text: ToString writes the match fields,
 * AllToString appends the markets and their odds, and the string constructor reads the same layout
 * back. After a bet is built or loaded, InitData sets the local kick-off label and asks the engine
 * to fill in market and odd names. CoteaMarketDataBase holds lists of market and odd records,
 * answers lookups by ID, and scores an odd against a match result through the odd's formula.
 */
using Newtonsoft.Json;
using TORTEZO.Framework.Base.Tools;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using static TORTEZO.Framework.Base.FrameWorkPage.Control;
using TORTEZO.Framework.Base.Data;
using TORTEZO.Framework.Base.FrameWorkPage;
using TORTEZO.Framework.Base.Log;
using com.eltalin.cotea;

namespace TORTEZO.Framework.Base.Cotea
{
    public class CoteaBetBase : CoteaMatchMdjsBase
    {
        /// <summary>
        /// Kept apart from Tournament so the tournament ID survives serialization when no
        /// tournament object is attached; ToString uses Tournament's ID whenever one is set.
        /// </summary>
        public ulong BetTournamentID;
        public string DateMatchStringBetFormat;
        public string OriginalLanguage;

        /// <summary>
        /// Shifts the stored match time by the configured offset in minutes and formats it as
        /// day/month over hour:minute on two lines; for example, 18:30 on day 5 of month 7 becomes
        /// "05/07\n18:30". Overrides call this first, then name their markets.
        /// </summary>
        public virtual void InitData(CoteaEngine e)
        {
            MatchTimeLocal = MatchTime.AddMinutes(CoteaTools.TimeZoneDiffInMinute);
            DateMatchStringBetFormat = MatchTimeLocal.ToString("dd/MM\nHH:mm");
        }
    }
    public class CoteaBet : CoteaBetBase
    {
        public CoteaMarket Market;

        /// <summary>
        /// The base call runs first so the time label exists; then the engine names the single
        /// market and its odds.
        /// </summary>
        public override void InitData(CoteaEngine e)
        {
            base.InitData(e);
            e.SetMarketAndItsOddsNames(Market);
        }
    }

    public class CoteaBetPicks : CoteaBetBase
    {
        public List<CoteaMarket> Markets;

        /// <summary>
        /// Flattens every market's odds into one sequence, or gives null when Markets is null.
        /// </summary>
        public IEnumerable<CoteaOdd> Odds => Markets?.SelectMany(a => a.Odds);

        public override void InitData(CoteaEngine e)
        {
            base.InitData(e);
            Markets.ForEach(m =>
            {
                e.SetMarketAndItsOddsNames(m);
            });
        }

        /// <summary>
        /// Reads the layout that AllToString writes: fields 0 to 10 follow ToString, field 11 holds
        /// the markets, and fields 12 to 14 appear only for non-soccer bets. Any exception is
        /// logged, and the object keeps whatever fields were set before the failure.
        /// </summary>
        public CoteaBetPicks(string text)
        {
            try
            {
                var oddspars = text.Split('#');
                // TryParse does not throw; it leaves the ID at 0 when the text is not a number.
                UInt64.TryParse(oddspars[0], out MatchID);
                UInt64.TryParse(oddspars[1], out TeamHomeID);
                UInt64.TryParse(oddspars[2], out TeamAwayID);
                TeamHomeName = oddspars[3];
                TeamAwayName = oddspars[4];
                MatchMdjsCode = oddspars[5];
                // bool.Parse accepts the "True"/"False" text that bool.ToString writes.
                IsUpcomingLive = bool.Parse(oddspars[6]);
                // ToString writes the OLE date number in the current culture, so a comma or Arabic
                // decimal separator is turned into '.' before the invariant parse; for example,
                // "45000,5" becomes 45000.5, which is noon of that day.
                var doublevalue = double.Parse(oddspars[7].Replace(",", ".").Replace("٫", "."), NumberStyles.Any, NumberFormatInfo.InvariantInfo);
                MatchTime = DateTime.FromOADate(doublevalue);
                UInt64.TryParse(oddspars[8], out BetTournamentID);
                MatchMarketsID = oddspars[9];
                OriginalLanguage = oddspars[10];
                Markets = new List<CoteaMarket>();

                // Markets are split on '%', each market's text is split from its odds by '>', and
                // the odds are split on '@'. A market with no '>' part is added with no odds.
                var markets = oddspars[11].Split('%');
                foreach (var item in markets)
                {
                    var mk = item.Split('>');
                    var thisCoteaMarket = new CoteaMarket(mk[0]);
                    if (mk.Length == 2)
                    {
                        var odds = mk[1].Split('@');
                        foreach (var o in odds)
                        {
                            thisCoteaMarket.Odds.Add(new CoteaOdd(o));
                        }
                    }
                    Markets.Add(thisCoteaMarket);
                }
                // Only exactly 15 fields means the non-soccer layout; any other count leaves the
                // sport fields unset.
                if(oddspars.Length == 15)
                {
                    IsNotSoccer = true;
                    SportId = oddspars[12];
                    SportName = oddspars[13];
                    FullCategoryName = oddspars[14];
                }
            }
            catch (Exception ex)
            {
                R33Log.WriteException(ex, "Error in CoteaBetPicks Constructor", "");
            }
        }
        /// <summary>
        /// Builds an empty bet for a match. Identity and time fields are copied, the market list
        /// starts empty, and the language is the one currently selected. MatchTimeLocal is not
        /// copied here; InitData sets it.
        /// </summary>
        public CoteaBetPicks(CoteaMatchMdjsBase x)
        {
            MatchCouponCode = x.MatchCouponCode;
            FullCategoryName = x.FullCategoryName;
            SportName = x.SportName;
            SportId = x.SportId;
            IsNotSoccer = x.IsNotSoccer;
            MatchID = x.MatchID;
            TeamHomeID = x.TeamHomeID;
            TeamAwayID = x.TeamAwayID;
            TeamHomeName = x.TeamHomeName;
            TeamAwayName = x.TeamAwayName;
            MatchMdjsCode = x.MatchMdjsCode;
            MatchMarketsID = x.MatchMarketsID;
            IsUpcomingLive = x.IsUpcomingLive;
            MatchTime = x.MatchTime;
            Tournament = x.Tournament;
            if(Tournament != null)
                BetTournamentID = Tournament.TournamentID;
            Markets = new List<CoteaMarket>();
            OriginalLanguage = LanguageResources.CurrentLangageLabel;
        }

        public static CoteaBetPicks Create(CoteaMatchMdjsBase a)
        {
            return new CoteaBetPicks(a);
        }
      
        /// <summary>
        /// Appends each market's text, then '&gt;', then its odds joined by '@', with '%' between
        /// markets, and trims the trailing separators. For example, market A with odds p and q plus
        /// market B with no odds gives "...#A&gt;p@q%B&gt;%", which is trimmed to "...#A&gt;p@q%B".
        /// Non-soccer bets get three sport fields appended, so the string constructor finds 15
        /// fields.
        /// </summary>
        public string AllToString()
        {
            string x = ToString() + "#";
            foreach (var item in Markets)
            {
                x += item.ToString() + ">";
                foreach (var m in item.Odds)
                {
                    x += m.ToString() + "@";
                }
                x = x.Trim('@');
                x += "%";
            }
            x = x.Trim('%');
            x = x.Trim('>');
            var re = new StringWriter();
            re.Write(x);
            if (IsNotSoccer)
            {
                re.Write("#" + SportId + "#" + SportName + "#" + FullCategoryName);
            }
            return re.ToString();
        }
        /// <summary>
        /// Writes the eleven leading fields, in the order the string constructor reads them back;
        /// the time is written as an OLE date number in the current culture.
        /// </summary>
        public override string ToString()
        {
            return MatchID.ToString() + "#" + TeamHomeID.ToString() + "#" + TeamAwayID.ToString() + "#" + TeamHomeName + "#" + TeamAwayName + "#" + MatchMdjsCode + "#" + IsUpcomingLive.ToString() + "#" + (MatchTime.ToOADate()).ToString() + "#" + (Tournament == null ? BetTournamentID : Tournament.TournamentID).ToString()
                + "#" + MatchMarketsID + "#" + OriginalLanguage;
        }

    }
    /// <summary>
    /// Catalogue name record for a market, looked up either by FixedID or by SisalId.
    /// </summary>
    public class CoteaMarketData
    {
        public string FixedID;
        public string Name;
        public string SisalId;

        /// <summary>
        /// Returns a new CoteaMarket with only its identity and name set, so callers can add odds
        /// without changing the catalogue.
        /// </summary>
        public CoteaMarket GetCopyfCoteaMarket() => new CoteaMarket() { FixedID = FixedID, Name = Name, SisalID = SisalId };
    }
    /// <summary>
    /// Catalogue record for an odd: IDMarketFixedid ties it to a market's FixedID, and Formula,
    /// when present, decides whether the odd won.
    /// </summary>
    public class CoteaOddData
    {
        public string ID;
        public string IDMarketFixedid;
        public string Formula;
        public int[] Marks;
        public string Name;
        public string SisalId;

        /// <summary>
        /// Returns a new odd with ID, name and Sisal ID copied and Status set to "1".
        /// </summary>
        public CoteaOdd GetCopyOfCoteaOdd() => new CoteaOdd() { ID = ID, Name = Name, Status = "1", SisalID = SisalId };

        /// <summary>
        /// Every lookup here returns the first matching record in list order, or null when no
        /// record matches.
        /// </summary>
        public class CoteaMarketDataBase
        {
            public List<CoteaMarketData> MarketsData;

            public List<CoteaOddData> OddsData;

            /// <summary>
            /// Returns a fresh copy, or null when no market has that Sisal ID.
            /// </summary>
            public CoteaMarket GetCopyOfCoteaMarketWithThisSisalId(string sisalId) => MarketsData.FirstOrDefault(a => a.SisalId == sisalId)?.GetCopyfCoteaMarket();

            public CoteaOdd GetCopyOfCoteaOddDataWitdhIDAndSisalID(string marketfixid, string sisalId) => OddsData.FirstOrDefault(a => a.IDMarketFixedid == marketfixid && a.SisalId == sisalId)?.GetCopyOfCoteaOdd();

            public CoteaMarketDataBase()
            {
                MarketsData = new List<CoteaMarketData>();
                OddsData = new List<CoteaOddData>();
            }
            public IEnumerable<CoteaOddData> OddsDataWitdhID(string id) => OddsData.Where(a => a.ID == id);
            public CoteaOddData OddDataWitdhID(string marketfixid, string id) => OddsData.FirstOrDefault(a => a.ID == id && a.IDMarketFixedid == marketfixid);
            public CoteaMarketData MarketDataWitdhID(string id) => MarketsData.FirstOrDefault(a => a.FixedID == id);
            public string GetOddName(string idMarket, string id) => OddDataWitdhID(idMarket, id)?.Name;
            public string GetMarketName(string id) => MarketDataWitdhID(id)?.Name;
            /// <summary>
            /// Returns the Marks of the first odd record with this ID whose Marks array has at
            /// least one element, or null when none has one.
            /// </summary>
            public int[] GetMarks(string id, string idMarket) => OddsDataWitdhID(id).FirstOrDefault(a => a.Marks is int[] i && i.Length > 0)?.Marks;


            /// <summary>
            /// return true if the odd could be checked; validated tells whether it won
            /// </summary>
            public bool IsOddValidated(CoteaMatchScore e, string OddID, out bool validated, string UnsecureModeCustomFormula, string offset)
            {
                // Returns true only when a formula could be applied. validated then carries the
                // formula's result. It returns false when data is incomplete, no formula exists,
                // or any step throws.
                validated = false;
                try
                {
                    var fdata = e.GetCalculableData();
                    if (fdata.AllDataAvailable)
                    {
                        // Takes the formula from the first record with this odd ID that carries
                        // one.
                        var formula = OddsDataWitdhID(OddID).FirstOrDefault(p => !p.Formula.IsNullOrEmpty())?.Formula;
                        if (!string.IsNullOrEmpty(formula))
                        {
                            if (!offset.IsNullOrEmpty())
                            {
                                // offset has the form "home:away"; for example, "1:0" adds 1 to
                                // the home final score and 0 to the away final score before the
                                // formula runs. A malformed offset throws, so the method returns
                                // false.
                                var s = offset.Split(':');
                                fdata.HomeFinal += int.Parse(s[0]);
                                fdata.AwayFinal += int.Parse(s[1]);
                            }
                            validated = fdata.IsBetValidated(formula);
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ex.Log();
                }
                return false;
            }
        }
    }
}
