using TORTEZO.Framework.Base.Data;
using TORTEZO.Framework.Base.Log;
using System.Collections.Generic;

namespace TORTEZO.Framework.Base.Cotea
{
    /// <summary>
    /// Represent a list of champonship games for a period
    /// </summary>
    public class Season
    {
        /// <summary>
        /// Both game lists start null; only Ranking is created with the season.
        /// </summary>
        public List<MatchResult> NextGames;
        public List<MatchResult> PreviousGames;
        public SeasonRanking Ranking = new SeasonRanking();
    }
}
