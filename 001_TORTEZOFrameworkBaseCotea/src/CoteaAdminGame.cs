/*
 * Parses one game from a JSON token into string fields. It takes the 1/X/2 odds and the minimum
 * restriction from the market whose fixed id is "285", and flattens the game to a '#'-separated
 * line. The comparer below orders games by sport id when both are CoteaAdminAllGames, otherwise by
 * date, and then by match code. It treats two games as equal when their MatchID matches.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace TORTEZO.Framework.Base.Cotea
{
    public class CoteaAdminGame
    {
        public string Fullname;
        public string TournamentMdjsID;
        public string TournamentName;
        public string CategoryMdjsID;

        public string CategoryName;
        public string Status;

        public string TeamAwayMdjsID;
        public string TeamHomeMdjsID;
        public string TeamHomeName;
        public string TeamAwayName;

        public ulong MatchID;
        public string IDmdjs;
        public string MatchCode;
        public bool isUpcomingLive;
        public DateTime DateMatch;

        public string MinimumRestriction;
        public string Odd1;
        public double Odd1Change;
        public string OddX;
        public double OddXChange;
        public string Odd2;
        public double Odd2Change;

        public CoteaAdminGame(JToken ln)
        {
            IDmdjs = ln["id"]?.ToString().Trim();
            Fullname = ln["name"]?.ToString().Trim();
            TeamHomeName = ln["homeTeam"]?.ToString().Trim();
            TeamHomeMdjsID = ln["homeTeamID"]?.ToString().Trim();
            TeamAwayName = ln["awayTeam"]?.ToString().Trim();
            TeamAwayMdjsID = ln["awayTeamID"]?.ToString().Trim();
            TournamentMdjsID = ln["tournamentID"]?.ToString().Trim();
            TournamentName = ln["tournament"]?.ToString().Trim();
            CategoryMdjsID = ln["categoryID"]?.ToString().Trim();
            CategoryName = ln["category"]?.ToString().Trim();
            // A missing or non-numeric matchId leaves MatchID at 0, which makes IsNormalGame2
            // false.
            ulong.TryParse(ln["matchId"]?.ToString().Trim(), out MatchID);
            MatchCode = ln["code"]?.ToString().Trim();
            Status = ln["status"]?.ToString().Trim();
            bool.TryParse(ln["isUpcomingLive"]?.ToString(), out isUpcomingLive);
            // If parsing fails, DateMatch is DateTime.MinValue, whose OA date 0 then appears in ID
            // and in both output lines.
            DateTime.TryParse(ln["date"]?.ToString(), out DateMatch);

            // A "markets" entry is required because it is enumerated directly; only errors inside
            // each market are caught, logged and skipped.
            foreach (JToken mdd in ln["markets"])
            {
                try
                {
                    var market = new CoteaAdminMarket(mdd);
                    // Odds are read by position 0, 1 and 2 as 1, X and 2. A market with fewer
                    // parsed odds throws after MinimumRestriction and any earlier odds are already
                    // set. If several markets match, the last one wins.
                    if (market.FixedID == "285") // Match result 1n2 basic market
                    {
                        MinimumRestriction = market.MinimumRestriction;
                        // Decimal commas become points, e.g. "1,85" becomes "1.85". Odds that are
                        // not active have a null Odd and stay null.
                        Odd1 = market.Odds[0].Odd?.Replace(',', '.');
                        OddX = market.Odds[1].Odd?.Replace(',', '.');
                        Odd2 = market.Odds[2].Odd?.Replace(',', '.');
                    }
                }
                catch (Exception e)
                {
                    TORTEZO.Framework.Base.Log.R33Log.WriteException(e);
                }
            }
        }

        /// <summary>
        /// ToStringWithoutOddChange is virtual, so a CoteaAdminAllGames gets its own shorter prefix
        /// before the three change values.
        /// </summary>
        public override string ToString()
        {
            return ToStringWithoutOddChange() + "#" +
                   Odd1Change.ToString() + "#" +
                   OddXChange.ToString() + "#" +
                   Odd2Change.ToString();
        }

        /// <summary>
        /// The team, tournament and category ids must be non-null or Replace throws. Status
        /// "active" is written as "1" and any other status as it is, upcoming live is written as
        /// "1" or empty, and null odds become empty fields.
        /// </summary>
        public virtual string ToStringWithoutOddChange()
        {
            return IDmdjs + "#" +
                   TeamHomeName + "#" +
                   TeamHomeMdjsID.Replace("tm-", "") + "#" +
                   TeamAwayName + "#" +
                   TeamAwayMdjsID.Replace("tm-", "") + "#" +
                   TournamentMdjsID.Replace("t-", "") + "#" +
                   TournamentName + "#" +
                   CategoryMdjsID.Replace("c-", "") + "#" +
                   CategoryName + "#" +
                   MatchID.ToString() + "#" +
                   MatchCode + "#" +
                   (Status == "active" ? "1" : Status) + "#" +
                   (isUpcomingLive ? "1" : "") + "#" +
                   DateMatch.ToOADate().ToString() + "#" +
                   MinimumRestriction + "#" +
                   Odd1 + "#" +
                   OddX + "#" +
                   Odd2;
        }

        /// <summary>
        /// The key is the lowered match code, tournament id, id and OA date. The comparer uses it
        /// to keep apart games whose sort keys are equal.
        /// </summary>
        public string ID { get { return (MatchCode + TournamentMdjsID + IDmdjs + DateMatch.ToOADate().ToString()).ToLower().Trim(); } }

        /// <summary>
        /// True only when both team ids are non-empty and MatchID parsed to a non-zero value.
        /// </summary>
        public bool IsNormalGame2 { get { return (!string.IsNullOrEmpty(TeamHomeMdjsID) && !string.IsNullOrEmpty(TeamAwayMdjsID) && MatchID != 0); } }
    }

    public class CoteaAdminGameTimeComparer : IComparer<CoteaAdminGame>, IEqualityComparer<CoteaAdminGame>
    {
        public int Compare(CoteaAdminGame x, CoteaAdminGame y)
        {
            int ret = 0;
            // A mixed pair, or two base games, falls back to comparing by date.
            if (x is CoteaAdminAllGames xAllGames && y is CoteaAdminAllGames yAllGames)
            {
                ret = string.Compare(xAllGames.SportId, yAllGames.SportId);
            }
            else
            {
                ret = DateTime.Compare(x.DateMatch, y.DateMatch);
            }
            if (ret == 0) 
            {
                ret = string.Compare(x.MatchCode, y.MatchCode);
            }
            // Equal sort keys with different IDs return 1, so a sorted set keeps both games.
            // Compare(y, x) then also returns 1.
            if (ret == 0 && x.ID != y.ID)
            {
                ret = 1;
            }
            return ret;
        }

        public bool Equals(CoteaAdminGame x, CoteaAdminGame y)
        {
            // Games whose matchId did not parse all have MatchID 0 and so all count as equal.
            return x.MatchID == y.MatchID;
        }

        /// <summary>
        /// A constant hash puts every game in one bucket, so each lookup falls through to Equals.
        /// </summary>
        public int GetHashCode(CoteaAdminGame obj)
        {
            return 0;
        }
    }
}
