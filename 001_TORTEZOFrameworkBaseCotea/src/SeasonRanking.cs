/*
 * Holds a season standings table and round-trips it through text. Teams come from JSON rows
 * through TeamSeasonInfo.FromJson. MakePromotions then collects the distinct promotion names,
 * replaces each team's name with an index into that list and marks the first team of each group.
 * ToString writes the name, the promotions joined by '#' and the teams joined by '@', with '|'
 * between the three parts and each team as 28 '#'-fields, and the string constructor reads that
 * back.
 */
using TORTEZO.Framework.Base.Data;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using TORTEZO.Framework.Base.Log;
using System;

namespace TORTEZO.Framework.Base.Cotea
{
    public class SeasonRanking
    {
        public string Name;
        public List<string> Promotions;
        public List<TeamSeasonInfo> TeamsLines;

        /// <summary>
        /// Expects three '|'-parts, and empty promotion and team entries are dropped. No name may
        /// contain '|', '#' or '@', or the splits misread the fields.
        /// </summary>
        public SeasonRanking(string cleantext)
        {
            var splitted = cleantext.Split('|');
            Name = splitted[0];
            Promotions = splitted[1].Split('#').Where(d => d.Length > 0).ToList();
            TeamsLines = splitted[2].Split('@').Where(id => id.Length > 0).Select(d => new TeamSeasonInfo(d)).ToList();
        }

        public SeasonRanking()
        {
            Promotions = new List<string>();
            TeamsLines = new List<TeamSeasonInfo>();
        }

        /// <summary>
        /// Run this once, after the teams are filled and before serializing. It clears each
        /// Promotion after turning it into PromotionIndex, so a second call empties Promotions and
        /// sets every index to -1. HeadOfTheGroup is only ever set true here, never reset.
        /// </summary>
        public void MakePromotions()
        {
            Promotions.Clear();
            // Example: teams with "A", "", "B", "A" give [A, B] and indices 0, -1, 1, 0.
            Promotions.AddRange(TeamsLines.Where(d => !string.IsNullOrEmpty(d.Promotion)).Select(d => d.Promotion).Distinct().ToList());

            foreach (var tm in TeamsLines)
            {
                tm.PromotionIndex = (!string.IsNullOrEmpty(tm.Promotion) ? Promotions.IndexOf(tm.Promotion) : -1);
                tm.Promotion = string.Empty;
            }

            var fst = TeamsLines.FirstOrDefault();
            // The first team heads its group only if it has a group name. Later teams head a group
            // when their GroupID differs from the row before, so each group's rows must be next to
            // each other.
            if (fst != null && !string.IsNullOrEmpty(fst.GroupName))
                fst.HeadOfTheGroup = true;

            for (int i = 1; i < TeamsLines.Count; i++)
            {
                if (TeamsLines[i].GroupID != TeamsLines[i - 1].GroupID)
                    TeamsLines[i].HeadOfTheGroup = true;
            }
        }

        public void Serialize(string s)
        {
            ToString().ToFile(s);
        }

        public override string ToString()
        {
            return Name + "|" + string.Join("#", Promotions) + "|" + string.Join("@", TeamsLines.Select(d => d.ToString()));
        }

        /// <summary>
        /// The inverse of Serialize: it reads the text through FromFile and parses it with the
        /// string constructor.
        /// </summary>
        public static SeasonRanking LoadFromFile(string v)
        {
            return new SeasonRanking(v.FromFile());
        }
    }

    public class TeamSeasonInfo
    {
        public string Name;
        public ulong ID;
        public string GroupName;
        public string GroupID;
        public string Games;

        public override string ToString()
        {
            return Name + "#" + ID.ToString() + "#" + GroupName + "#" + GroupID + "#" +
                   Position + "#" + Games + "#" + Points + "#" + Pointshome + "#" + Pointsaway + "#" +
                   Win + "#" + Winhome + "#" + Winaway + "#" + Draw + "#" + Drawhome + "#" + Drawaway + "#" +
                   Loss + "#" + Losshome + "#" + Lossaway + "#" + Goals + "#" + Goalshome + "#" + Goalsaway + "#" +
                   Goalsagainst + "#" + Goalsagainsthome + "#" + Goalsagainstaway + "#" + Goalsdifference + "#" +
                   Promotion + "#" + PromotionIndex.ToString() + "#" + HeadOfTheGroup.ToString();
        }

        public string Position = "0";
        public string Points = "0";
        public string Pointshome = "0";
        public string Pointsaway = "0";
        public string Win = "0";
        public string Winhome = "0";
        public string Winaway = "0";
        public string Draw = "0";
        public string Drawhome = "0";
        public string Drawaway = "0";
        public string Loss = "0";
        public string Losshome = "0";
        public string Lossaway = "0";
        public string Goals = "0";
        public string Goalshome = "0";
        public string Goalsaway = "0";
        public string Goalsagainst = "0";
        public string Goalsagainsthome = "0";
        public string Goalsagainstaway = "0";
        public string Goalsdifference = "0";
        public string Promotion;

        public int PromotionIndex = -1;

        public bool HeadOfTheGroup;

        /// <summary>
        /// Reads the 28 fields in the order ToString writes them, and fewer parts throw. Text that
        /// does not parse leaves ID 0, PromotionIndex 0 (not -1) and HeadOfTheGroup false.
        /// </summary>
        public TeamSeasonInfo(string line)
        {
            var splitted = line.Split('#');
            Name = splitted[0];
            ulong.TryParse(splitted[1], out ID);
            GroupName = splitted[2];
            GroupID = splitted[3];
            Position = splitted[4];
            Games = splitted[5];
            Points = splitted[6];
            Pointshome = splitted[7];
            Pointsaway = splitted[8];
            Win = splitted[9];
            Winhome = splitted[10];
            Winaway = splitted[11];
            Draw = splitted[12];
            Drawhome = splitted[13];
            Drawaway = splitted[14];
            Loss = splitted[15];
            Losshome = splitted[16];
            Lossaway = splitted[17];
            Goals = splitted[18];
            Goalshome = splitted[19];
            Goalsaway = splitted[20];
            Goalsagainst = splitted[21];
            Goalsagainsthome = splitted[22];
            Goalsagainstaway = splitted[23];
            Goalsdifference = splitted[24];
            Promotion = splitted[25];

            int.TryParse(splitted[26], out PromotionIndex);
            bool.TryParse(splitted[27], out HeadOfTheGroup);
        }

        public TeamSeasonInfo()
        {
        }

        /// <summary>
        /// Returns null when team.name is missing or empty, or when reading throws, which is
        /// logged. Stats missing from the JSON become null rather than the "0" defaults, because ?.
        /// yields null.
        /// </summary>
        public static TeamSeasonInfo FromJson(JToken ln, string groupName, string groupid)
        {
            TeamSeasonInfo ret = null;
            try
            {
                string team = ln.SelectToken("team.name")?.ToString();
                if (!string.IsNullOrEmpty(team))
                {
                    ret = new TeamSeasonInfo();

                    // Removes that fixed word wherever it occurs in the name, then trims.
                    ret.Name = team.Replace("نادي", "").Trim();
                    ret.GroupName = groupName;
                    ret.GroupID = groupid;
                    // A missing or non-numeric uid leaves ID at 0.
                    ulong.TryParse(ln.SelectToken("team.uid")?.ToString(), out ret.ID);

                    // Example: pos 3 gives ".3", and a missing pos gives ".".
                    ret.Position = "." + ln["pos"]?.ToString();
                    ret.Games = ln["total"]?.ToString().Trim();
                    ret.Points = ln["pointsTotal"]?.ToString().Trim();
                    ret.Pointshome = ln["pointsHome"]?.ToString().Trim();
                    ret.Pointsaway = ln["pointsAway"]?.ToString().Trim();
                    ret.Win = ln["winTotal"]?.ToString().Trim();
                    ret.Winhome = ln["winHome"]?.ToString().Trim();
                    ret.Winaway = ln["winAway"]?.ToString().Trim();
                    ret.Draw = ln["drawTotal"]?.ToString().Trim();
                    ret.Drawhome = ln["drawHome"]?.ToString().Trim();
                    ret.Drawaway = ln["drawAway"]?.ToString().Trim();
                    ret.Loss = ln["lossTotal"]?.ToString().Trim();
                    ret.Losshome = ln["lossHome"]?.ToString().Trim();
                    ret.Lossaway = ln["lossAway"]?.ToString().Trim();
                    ret.Goals = ln["goalsForTotal"]?.ToString().Trim();
                    ret.Goalshome = ln["goalsForHome"]?.ToString().Trim();
                    ret.Goalsaway = ln["goalsForAway"]?.ToString().Trim();
                    ret.Goalsagainst = ln["goalsAgainstTotal"]?.ToString().Trim();
                    ret.Goalsagainsthome = ln["goalsAgainstHome"]?.ToString().Trim();
                    ret.Goalsagainstaway = ln["goalsAgainstAway"]?.ToString().Trim();
                    ret.Goalsdifference = ln["goalDiffTotal"]?.ToString().Trim();
                    ret.Promotion = ln.SelectToken("promotion.name")?.ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                R33Log.WriteException(ex);
            }
            return ret;
        }
    }
}
