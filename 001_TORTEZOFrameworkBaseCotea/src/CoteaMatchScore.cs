using System;

namespace TORTEZO.Framework.Base.Cotea
{
    /// <summary>
    /// Status and goals of a match, as its caller sets them; unknown goals are null.
    /// </summary>
    public class CoteaMatchScore
    {
        public bool IsNotStarted;

        public bool IsFinished;

        public bool IsEnded;

        public DateTime MatchTime;

        public string StatusID;

        public int? HomeHalfTimeGoals;

        public int? AwayHalfTimeGoals;

        public int? HomeFullTimeGoals;

        public int? AwayFullTimeGoals;

        /// <summary>
        /// Decodes one letter of a compact time: 'A' is 0, 'B' is 1, ...
        /// </summary>
        public static int UnBaseA(char c, char baseChar)
        {
            return c - baseChar;
        }

        /// <summary>
        /// The goals of each half and of the match; the second half is the full time less the
        /// first half. AllDataAvailable is false while any goal count is unknown.
        /// </summary>
        public CoteaMatchWithIntegerData GetCalculableData()
        {
            var data = new CoteaMatchWithIntegerData
            {
                AllDataAvailable = HomeHalfTimeGoals.HasValue && AwayHalfTimeGoals.HasValue && HomeFullTimeGoals.HasValue && AwayFullTimeGoals.HasValue
            };
            if (data.AllDataAvailable)
            {
                data.HomeFirstHalf = HomeHalfTimeGoals.Value;
                data.AwayFirstHalf = AwayHalfTimeGoals.Value;
                data.HomeFinal = HomeFullTimeGoals.Value;
                data.AwayFinal = AwayFullTimeGoals.Value;
                data.HomeSecondHalf = data.HomeFinal - data.HomeFirstHalf;
                data.AwaySecondHalf = data.AwayFinal - data.AwayFirstHalf;
            }
            return data;
        }
    }
}
