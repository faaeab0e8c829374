/*
 * Holds one match result: team ids and names, date, season, final score and two period scores, all
 * kept as text except the ids. Results are built either from a JSON token or from one
 * '#'-separated text line. ToString writes the 13 fields in the same order the string constructor
 * reads them, so SaveCollection and LoadCollectionFromFile can round-trip a list through a file.
 * The computed properties only read these fields and format them as "home-away".
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace TORTEZO.Framework.Base.Cotea
{
    using TORTEZO.Framework.Base.Data;
    using TORTEZO.Framework.Base.Log;

    public class MatchResult
    {
        public ulong MatchResultID;
        public ulong TeamhomeId;
        public ulong TeamawayId;
        public ulong SeasonID;
        public string Date;
        public string TeamHomeName;
        public string TeamAwayName;
        public string Scorehome;
        public string Scoreaway;
        public string ResultPeriod1Home;
        public string ResultPeriod1Away;
        public string ResultPeriod2Home;
        public string ResultPeriod2Away;
        /// <summary>
        /// True when the final score differs from the "ft" period score: final "3"-"2" with ft
        /// "2"-"2" gives true. The check compares text, and two nulls count as equal, so missing
        /// values on both sides give false.
        /// </summary>
        public bool Extended
        {
            get
            {
                return (Scorehome != ResultPeriod2Home || Scoreaway != ResultPeriod2Away);
            }
        }

        /// <summary>
        /// JSON input gives null here when the "periods.p1" token is missing. File input gives null
        /// when the field is empty.
        /// </summary>
        public bool FirstPeriodAvailable
        {
            get
            {
                return ResultPeriod1Home != null
                             && ResultPeriod1Away != null;
            }
        }
            
        /// <summary>
        /// A null side adds nothing to the text, so with no period 1 data this yields just "-".
        /// </summary>
        public string FirstHalf
        {
            get
            {
                return ResultPeriod1Home + "-" + ResultPeriod1Away;
            }
        }

        public string SecondHalf
        {
            get
            {
                return ResultPeriod2Home + "-" + ResultPeriod2Away;
            }
        }

        public string Final
        {
            get
            {
                return Scorehome + "-" + Scoreaway;
            }
        }

        /// <summary>
        /// The "p1" period goes into the Period1 fields and the "ft" period into the Period2
        /// fields. Missing string tokens leave their fields null.
        /// </summary>
        public static MatchResult ExtractMatchResultFromJson(JToken jt)
        {
            ulong.TryParse(jt["_id"]?.ToString().Trim(), out ulong rid);
            MatchResult mr = new MatchResult()
            {
                MatchResultID = rid,
                TeamHomeName = jt.SelectToken("teams.home.name")?.ToString().Trim(),
                TeamAwayName = jt.SelectToken("teams.away.name")?.ToString().Trim(),
                Date = jt.SelectToken("time.date")?.ToString().Trim(),
                Scorehome = jt.SelectToken("result.home")?.ToString().Trim(),
                Scoreaway = jt.SelectToken("result.away")?.ToString().Trim(),
                ResultPeriod1Home = jt.SelectToken("periods.p1.home")?.ToString().Trim(),
                ResultPeriod1Away = jt.SelectToken("periods.p1.away")?.ToString().Trim(),
                ResultPeriod2Home = jt.SelectToken("periods.ft.home")?.ToString().Trim(),
                ResultPeriod2Away = jt.SelectToken("periods.ft.away")?.ToString().Trim()
            };
            // The ids are parsed after the initializer because the out arguments need the new
            // object. A missing or non-numeric value leaves 0.
            ulong.TryParse(jt.SelectToken("teams.home.uid")?.ToString().Trim(), out mr.TeamhomeId);
            ulong.TryParse(jt.SelectToken("teams.away.uid")?.ToString().Trim(), out mr.TeamawayId);
            ulong.TryParse(jt["_seasonid"]?.ToString().Trim(), out mr.SeasonID);
            return mr;
        }


        /// <summary>
        /// Each line goes through the string constructor, so one malformed line throws and no list
        /// is returned.
        /// </summary>
        public static List<MatchResult> LoadCollectionFromFile(string fn)
        {
            return (from s in fn.FileToList() select new MatchResult(s)).ToList();
        }

        public static void SaveCollection(List<MatchResult> l, string fn)
        {
           l.Select(mr => mr.ToString()).ListToFile(fn,false);
        }

        /// <summary>
        /// The text must split into at least 13 fields, or indexing throws
        /// IndexOutOfRangeException. Ids that fail to parse become 0.
        /// </summary>
        public MatchResult(string s)
        {
            string[] tokens = s.Split('#');
            ulong.TryParse(tokens[0], out MatchResultID);
            Date = tokens[1];
            TeamHomeName = tokens[2];
            TeamAwayName = tokens[3];
            Scorehome = tokens[4];
            Scoreaway = tokens[5];
            ulong.TryParse(tokens[6], out TeamhomeId);
            ulong.TryParse(tokens[7], out TeamawayId);
            // Empty period 1 text becomes null so that FirstPeriodAvailable works. The period 2
            // fields stay as empty strings.
            ResultPeriod1Home = tokens[8] == "" ? null : tokens[8];
            ResultPeriod1Away = tokens[9] == "" ? null : tokens[9];
            ResultPeriod2Home = tokens[10];
            ResultPeriod2Away = tokens[11];
            ulong.TryParse(tokens[12], out SeasonID);
        }

        /// <summary>
        /// Null fields are written as empty text; the reader turns empty period 1 scores back into
        /// null, so FirstPeriodAvailable keeps its value after a reload.
        /// </summary>
        public override string ToString()
        {
            // Field order is id, date, home, away, final home, final away, home id, away id, p1
            // home, p1 away, p2 home, p2 away, season, matching constructor indices 0 to 12.
            return MatchResultID
                + "#" + Date + "#" + TeamHomeName + "#" + TeamAwayName 
                + "#" + Scorehome + "#" + Scoreaway
                + "#" + TeamhomeId.ToString() + "#" + TeamawayId.ToString()
                + "#" + ResultPeriod1Home + "#" + ResultPeriod1Away + "#" + ResultPeriod2Home + "#" + ResultPeriod2Away
                + "#" + SeasonID.ToString();
        }

        /// <summary>
        /// Needed by the object initializer in ExtractMatchResultFromJson.
        /// </summary>
        public MatchResult()
        {
        }
    }
}
