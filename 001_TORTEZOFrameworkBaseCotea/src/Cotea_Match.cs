/*
 * Describes matches parsed from '#'-separated feed lines and the time rules that decide whether a
 * match is running or live. CoteaMatchBase holds team, tournament and score data and derives
 * tournament labels and readiness for score updates. CoteaMatchMdjsBase adds coupon and market
 * codes and turns OLE date numbers into UTC time, local time and display strings. CoteaMatch and
 * CoteaMatchMdjs each read their own field layout, and CoteaMatchMdjs.ToString writes the layout
 * its constructor reads. Two comparers sort matches by time and treat matches with the same ID as
 * equal.
 */
using System;
using System.Collections.Generic;
using static TORTEZO.Framework.Base.FrameWorkPage.Control;
using TORTEZO.Framework.Base.Data;
using System.Linq;
using TORTEZO.Framework.Base.FrameWorkPage;
using System.Globalization;
using System.Linq.Expressions;
using TORTEZO.Framework.Base.FrameWorkPageControl;
using TORTEZO.Framework.Base.Log;

namespace TORTEZO.Framework.Base.Cotea
{
    /// <summary>
    /// Represents any Match Game
    /// </summary>
    public class CoteaMatch : CoteaMatchBase
    {
        /// <summary>
        /// match holds, in order, the match ID, home ID, away ID, home name, away name and time;
        /// any ID that fails to parse stays 0.
        /// </summary>
        public CoteaMatch(CoteaTournament t, string[] match, DateTime dayTarget)
        {
            Tournament = t;
            UInt64.TryParse(match[0], out MatchID);
            UInt64.TryParse(match[1], out TeamHomeID);
            UInt64.TryParse(match[2], out TeamAwayID);
            TeamHomeName = match[3];
            TeamAwayName = match[4];
            // A time that starts with a letter is relative to dayTarget's date: the first letter
            // gives the hour and the second the minute, both decoded from base 'A'. Otherwise it is
            // an OLE date number.
            if (!Char.IsDigit(match[5][0]))
            {
                MatchTime = dayTarget.Date.AddHours(CoteaMatchScore.UnBaseA(match[5][0], 'A')).AddMinutes(CoteaMatchScore.UnBaseA(match[5][1], 'A'));
            }
            else
            {               
                double doublevalue;
                // Culture-specific decimal separators become '.' first; if parsing still fails,
                // MatchTime keeps its default value.
                if (double.TryParse(match[5].Replace(",", ".").Replace("٫", "."), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out doublevalue))
                {
                    MatchTime = DateTime.FromOADate(doublevalue);
                }
            }
            // MatchTime is treated as UTC: the local time adds the configured offset, and the
            // HH:mm label is built from it.
            MatchTimeLocal = MatchTime.AddMinutes(CoteaTools.TimeZoneDiffInMinute);
            MatchHourString = MatchTimeLocal.ToString("HH:mm");
        }
        /// <summary>
        /// Always writes the time as an OLE number, never in the letter form.
        /// </summary>
        public override string ToString() => MatchID.ToString() + "#" + TeamHomeID.ToString() + "#" + TeamAwayID.ToString() + "#" + TeamHomeName + "#" + TeamAwayName + "#" + MatchTime.ToOADate().ToString();
    }

    /// <summary>
    /// Base class for games of any type
    /// </summary>
    public class CoteaMatchBase
    {
        public bool IsNotSoccer;
        public UInt64 MatchID;
        public UInt64 TeamHomeID;
        public UInt64 TeamAwayID;
        public string TeamHomeName;
        public string TeamAwayName;
        public DateTime MatchTime;
        public string TeamHomeFlag;
        public string TeamAwayFlag;
        /// <summary>
        /// These tournament-based labels return null when no tournament is attached.
        /// </summary>
        public string CategoryName
        {
            get
            {
                return Tournament?.CategoryName;
            }
        }
        public string TournamentName
        {
            get
            {
                return Tournament?.Name;
            }
        }
        public string CategoryFlag
        {
            get
            {
                return Tournament?.CategoryFlag;
            }
        }
        /// <summary>
        /// The tournament ID text serves as the flag.
        /// </summary>
        public string TournamentFlag
        {
            get
            {
                return Tournament?.TournamentID.ToString();
            }
        }
        public string FullName
        {
            get { return TeamHomeName + " - " + TeamAwayName; }
        }

        public CoteaTournament Tournament;

        public string SportId;
        public string SportName;
        public string FullCategoryName;

        public DateTime MatchTimeLocal;
        public bool IsMdjs;


        public string MatchHourString;
        /// <summary>
        /// True once at least GameOldAgeInMinutesGlobal minutes have passed since MatchTime,
        /// measured against UtcNow; for example, with a threshold of 90, a match that started 100
        /// minutes ago counts as running.
        /// </summary>
        public bool MustBeRuning
        {
            get
            {
                return (DateTime.UtcNow - MatchTime).TotalMinutes >= CoteaParameters.GameOldAgeInMinutesGlobal;
            }
        }

        /// <summary>
        /// A zero ID, which is what failed parsing leaves, or a finished score keeps the match out
        /// of score updates.
        /// </summary>
        public bool IsValidForScoreUpdate
        {
            get
            {
                return MatchID != 0 && (Score == null || !Score.IsFinished);
            }
        }
        /// <summary>
        /// Status of Game. Is it finished? What is half Time scores etc.
        /// </summary>
        private CoteaMatchScore _score;
        public CoteaMatchScore Score
        {
            get
            {
                return _score;
            }
            // Assigning a not-started score whose date is known but differs from this match's date
            // sets StatusID to "XX" on that same score object. A score dated DateTime.MinValue is
            // left unchanged.
            set
            {
                _score = value;
                if (_score != null && _score.IsNotStarted&&_score.MatchTime.Date!=DateTime.MinValue&&_score.MatchTime.Date!= MatchTime.Date)
                {
                    _score.StatusID = "XX";
                }
            }
        }
        public bool IsFavorite;
        public bool IsMissing;
    }

    public class CoteaMatchBaseTimeComparer : IComparer<CoteaMatchBase>
    {
        public int Compare(CoteaMatchBase x, CoteaMatchBase y)
        {
            // Orders by time. On equal times the higher ID comes first.
            if (x.MatchTime > y.MatchTime)
                return 1;
            else if (x.MatchTime < y.MatchTime)
                return -1;
            else
                return y.MatchID.CompareTo(x.MatchID);
        }
    }

    /// <summary>
    /// Two matches are equal when their IDs are equal. Every object hashes to 0, so hash-based
    /// operations such as Distinct place all matches in one bucket and compare each pair by ID.
    /// </summary>
    public class CoteaMatchBaseIdsEqualityComparer : EqualityComparer<CoteaMatchBase>
    {
        public override bool Equals(CoteaMatchBase x, CoteaMatchBase y)
        {
            return x.MatchID == y.MatchID;
        }

        public override int GetHashCode(CoteaMatchBase obj)
        {
            return 0;
        }
    }
    public class CoteaMatchMdjsBase : CoteaMatchBase
    {
        public string MatchCouponCode;
        public string MatchMdjsCode;
        public bool IsUpcomingLive;
        public string MatchMarketsID;
        /// <summary>
        /// Is it a live game
        /// </summary>
        public bool IsLive;
        public string DateMatchString;
        /// <summary>
        /// Running by time but not flagged as upcoming live.
        /// </summary>
        public bool MustBeRuningAndNotUpcomingLiveGame
        {
            get
            {
                return MustBeRuning && !IsUpcomingLive;
            }
        }
        /// <summary>
        /// Live when flagged live, or when an upcoming-live match has passed the running threshold.
        /// </summary>
        public bool MustBeLive
        {
            get
            {
                return IsLive || (MustBeRuning && IsUpcomingLive);
            }
        }

        /// <summary>
        /// When v is null or not a number, nothing changes; otherwise the UTC time, local time,
        /// translated date and hour label are set together.
        /// </summary>
        public void ExtractMatchTime(string v)
        {
            double doublevalue;
            if (double.TryParse(v?.Replace(",", ".").Replace("٫", "."), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out doublevalue))
            {
                MatchTime = DateTime.FromOADate(doublevalue);
                MatchTimeLocal = MatchTime.AddMinutes(CoteaTools.TimeZoneDiffInMinute);
                DateMatchString = MatchTimeLocal.TranslatedDate(" ");
                MatchHourString = MatchTimeLocal.ToString("HH:mm");
            }
        }
    }


    /// <summary>
    /// Represents any Match Game  of type Mdjs
    /// </summary>
    public class CoteaMatchMdjs : CoteaMatchMdjsBase
    {

        public char MarketMinimumRestriction;
        public string Odd1Value;
        public string OddXValue;
        public string Odd2Value;
        public char Odd1Change;
        public char OddXChange;
        public char Odd2Change;

        public string TournamnentLogo
        {
            get
            {
                return Tournament?.TournamentID.ToString();
            }
        }


        /// <summary>
        /// Writes an 'L' (live) or 'l' (upcoming live) prefix on the ID, then the five match
        /// fields, the Mdjs code, the markets ID and the OLE time. Next comes the restriction
        /// character followed by the change character and value for 1, X and 2, separated by '|',
        /// and last the two flags.
        /// </summary>
        public override string ToString()
        {
            var doublevalue = MatchTime.ToOADate().ToString();

            var line = IsLive ? "L" : (IsUpcomingLive ? "l" : "");
            line += MatchID.ToString() + "#" + TeamHomeID.ToString() + "#" + TeamAwayID.ToString() + "#" + TeamHomeName + "#" + TeamAwayName + "#" + MatchMdjsCode + "#" +
                 MatchMarketsID + "#" +
                 doublevalue;
            line += "#" + MarketMinimumRestriction+(Odd1Change + Odd1Value) + "|" + (OddXChange + OddXValue) + "|" + (Odd2Change + Odd2Value);
            line += "#" + TeamHomeFlag;
            line += "#" + TeamAwayFlag;
            return line;

        }


        public CoteaMatchMdjs() { }

        /// <summary>
        /// Reads the ToString layout. Field 8, for example "Qa1.5|b3.2|c4.0", gives restriction
        /// 'Q', Odd1Change 'a' with Odd1Value "1.5", and likewise for X and 2.
        /// </summary>
        public CoteaMatchMdjs(CoteaTournament t, string[] match)
        {
            IsMdjs = true;
            Tournament = t;
            IsUpcomingLive = match[0][0] == 'l';
            IsLive = match[0][0] == 'L';
            if (IsUpcomingLive || IsLive)
                match[0] = match[0].Substring(1);// to remove marker added
            UInt64.TryParse(match[0], out MatchID);
            UInt64.TryParse(match[1], out TeamHomeID);
            UInt64.TryParse(match[2], out TeamAwayID);
            TeamHomeName = match[3];
            TeamAwayName = match[4];
            MatchMdjsCode = match[5];
            MatchMarketsID = match[6];

            ExtractMatchTime(match[7]);
            string v = match[8];
            MarketMinimumRestriction = v[0];
            v = v.Substring(1);
            string[] st = v.Split('|');// see ToString method above
            Odd1Change = st[0][0];
            OddXChange = st[1][0];
            Odd2Change = st[2][0];
            Odd1Value = st[0].Substring(1);
            OddXValue = st[1].Substring(1);
            Odd2Value = st[2].Substring(1);
            // The flag fields are used only when the line has at least 11 fields and the field is
            // non-empty; otherwise the team ID text serves as the flag.
            TeamHomeFlag = match.Length < 11||match[9]==string.Empty ? match[1] : match[9];
            TeamAwayFlag = match.Length < 11 || match[10] == string.Empty ? match[2] : match[10];
            // Recomputes live status from the time threshold, so an upcoming-live match already
            // past it becomes live. Only matches that end up not live are added to the tournament.
            IsLive = MustBeLive;
            if (!MustBeLive)
                Tournament.AddMatch(this, true);

            // A non-numeric markets ID throws and is ignored, and a missing key leaves
            // MatchCouponCode null.
            try
            {
                CoteaCouponCodes.CouponCodes.TryGetValue(int.Parse(MatchMarketsID), out MatchCouponCode);
            }
            catch (Exception)
            {

            }
        }
    }
}
