/*
 * Statistics for a home and an away team: recent results, head-to-head games, history games and
 * next games. ToString writes eleven '|'-separated fields in a fixed order, and LoadFromString
 * reads them back in that same order, so the two must change together. The file methods pass that
 * text through FromFile and ToFile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TORTEZO.Framework.Base.Data;

namespace TORTEZO.Framework.Base.Cotea
{
    public class GameStatisticsDetails
    {
        public List<string> TeamHomeLastResults;
        public List<string> TeamAwayLastResults;
        public List<MatchResult> HeadToHeadHistory;
        public List<MatchResult> TeamHomeHistoryGames;
        public List<MatchResult> TeamAwayHistoryGames;
        public List<MatchResult> TeamHomeNextGames;
        public List<MatchResult> TeamAwayNextGames;
        public ulong TeamHomeId;
        public ulong TeamAwayId;
        public string TeamHomeName;
        public string TeamAwayName;

        public static GameStatisticsDetails LoadFromFile(string fileName)
        {
            return LoadFromString(fileName.FromFile());
        }


        /// <summary>
        /// Fields 0 and 1 are '#'-separated result strings. Fields 2 to 5 are the home ID, home
        /// name, away ID and away name. Fields 6 to 10 are '@'-separated MatchResult texts. Empty
        /// entries are dropped and an unparsable ID stays 0. Fewer than eleven fields throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static GameStatisticsDetails LoadFromString(string content)
        {
            GameStatisticsDetails ret = new GameStatisticsDetails();

            var parts = content.Split('|');

            ret.TeamHomeLastResults = parts[0].Split('#').Where(s=>!string.IsNullOrEmpty(s)).ToList();
            ret.TeamAwayLastResults = parts[1].Split('#').Where(s => !string.IsNullOrEmpty(s)).ToList();
            ulong.TryParse(parts[2], out ret.TeamHomeId);
            ret.TeamHomeName = parts[3];
            ulong.TryParse(parts[4], out ret.TeamAwayId);
            ret.TeamAwayName = parts[5];

            ret.HeadToHeadHistory = parts[6].Split('@').Where(s=>s.Length>0).Select(s => new MatchResult(s)).ToList();
            ret.TeamHomeHistoryGames = parts[7].Split('@').Where(s => s.Length > 0).Select(s => new MatchResult(s)).ToList();
            ret.TeamAwayHistoryGames = parts[8].Split('@').Where(s => s.Length > 0).Select(s => new MatchResult(s)).ToList();
            ret.TeamHomeNextGames = parts[9].Split('@').Where(s => s.Length > 0).Select(s => new MatchResult(s)).ToList();
            ret.TeamAwayNextGames = parts[10].Split('@').Where(s => s.Length > 0).Select(s => new MatchResult(s)).ToList();

            return ret;
        }

        public void Serialize(string fileName)
        {
            (ToString()).ToFile(fileName);
        }

        public override string ToString()
        {
            // Text is written as it stands, so the layout holds only while names contain no '|',
            // results contain no '#' and match texts contain no '@'. Empty lists give empty
            // fields, which load back as empty lists.
            return string.Empty+ string.Join("#", TeamHomeLastResults)+"|"
                + string.Join("#", TeamAwayLastResults)
                + "|" + TeamHomeId.ToString() + "|" + TeamHomeName
                + "|" + TeamAwayId.ToString() + "|" + TeamAwayName
                + "|" + string.Join("@", HeadToHeadHistory.Select(ma => ma.ToString()))
                + "|" + string.Join("@", TeamHomeHistoryGames.Select(ma => ma.ToString()))
                + "|" + string.Join("@", TeamAwayHistoryGames.Select(ma => ma.ToString()))
                +"|" + string.Join("@", TeamHomeNextGames.Select(ma => ma.ToString()))
                + "|" + string.Join("@", TeamAwayNextGames.Select(ma => ma.ToString()));
        }

        /// <summary>
        /// All lists start empty, so ToString works on a fresh instance.
        /// </summary>
        public GameStatisticsDetails()
        {
            TeamHomeLastResults = new List<string>();
            TeamAwayLastResults = new List<string>();
            HeadToHeadHistory = new List<MatchResult>();
            TeamHomeHistoryGames = new List<MatchResult>();
            TeamAwayHistoryGames = new List<MatchResult>();
            TeamHomeNextGames = new List<MatchResult>();
            TeamAwayNextGames = new List<MatchResult>();
        }
    }
}
