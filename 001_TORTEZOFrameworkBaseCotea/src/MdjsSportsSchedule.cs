/*
 * Parses a text schedule in which a line of exactly two '#'-separated fields starts a new sport
 * group. Each following line becomes a match of that sport. Sports and SportsMatches grow
 * together, so index i of SportsMatches holds the matches of Sports[i]. MakeInstance returns null
 * for empty input or when parsing throws, logging the exception.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using TORTEZO.Framework.Base.Cotea;

using TORTEZO.Framework.Base.Log;
using TORTEZO.Framework.Base.Data;

namespace TORTEZO.Framework.Base.Cotea
{

    public class MdjsSportsSchedule
    {
        /// <summary>
        /// One inner list per header line, in the same order as Sports.
        /// </summary>
        public List<List<MatchMdjsOfaSport>> SportsMatches;
        public List<SportInfo> Sports;

        public static MdjsSportsSchedule MakeInstance(string s)
        {
            MdjsSportsSchedule mtsw = null;
            if (string.IsNullOrEmpty(s) == false)
            {
                try
                {
                    mtsw = new MdjsSportsSchedule(s);
                }
                catch (Exception ex)
                {
                    mtsw = null;
                    R33Log.WriteException(ex);
                }
            }
            return mtsw;
        }

        public static MdjsSportsSchedule MakeInstanceFromFile(string fn)
        {
            return MakeInstance(fn?.FromFile());
        }

        /// <summary>
        /// The first line must be a sport header. Otherwise Sports.Last() throws on the empty list,
        /// and MakeInstance catches that and returns null.
        /// </summary>
        public MdjsSportsSchedule(string s)
        {
            SportsMatches = new List<List<MatchMdjsOfaSport>>();
            Sports = new List<SportInfo>();
            List<MatchMdjsOfaSport> matches = null;
            using (TextReader tr = new StringReader(s))
            {
                string l = tr.ReadLine();
                // Reading stops at the first empty line, so any lines after a blank one are
                // ignored.
                while (string.IsNullOrEmpty(l) == false)
                {
                    string[] tokens = l.Split('#');
                    if (tokens.Length == 2)
                    {
                        Sports.Add(new SportInfo(tokens[0], tokens[1]));
                        matches = new List<MatchMdjsOfaSport>();
                        SportsMatches.Add(matches);
                    }
                    else
                    {
                        // Lines with fewer than seven fields, other than headers, give null and
                        // are dropped.
                        MatchMdjsOfaSport m = MatchMdjsOfaSport.GetInstance(tokens, Sports.Last());
                        if (m != null)
                            matches.Add(m);
                    }
                    l = tr.ReadLine();
                }
            }
        }

    }

    public class MatchMdjsOfaSport :CoteaMatchMdjsBase
    {
        /// <summary>
        /// Construction errors are logged and give null, so one bad line does not stop the
        /// schedule.
        /// </summary>
        public static MatchMdjsOfaSport GetInstance(string[] l, SportInfo si)
        {
            MatchMdjsOfaSport m = null;
            try
            {
                if (l.Length >= 7)
                {
                    m = new MatchMdjsOfaSport(l, si);
                }
            }
            catch (Exception ex)
            {
                R33Log.WriteException(ex);
            }
            return m;
        }

        public MatchMdjsOfaSport(string[] l, SportInfo si):base()
        {
            IsNotSoccer = true;
            SportName = si.SportName;
            SportId = si.SportID;
            MatchMarketsID = l[0];
            TeamHomeName = l[1];
            TeamAwayName = l[2];
            // The category is prefixed with l[4] and a comma unless l[3] already starts with it.
            // With l[4] "Europe", "Cup" becomes "Europe,Cup" but "Europe Cup" stays as is.
            FullCategoryName = l[3].StartsWith(l[4]) ? "" : l[4] + ",";
            FullCategoryName += l[3];
            MatchMdjsCode = l[5];
            ExtractMatchTime(l[6]);
            // The optional eighth field sets MatchID. A non-numeric value makes it 0.
            if (l.Length > 7)
                ulong.TryParse(l[7], out MatchID);
        }
    }
}
