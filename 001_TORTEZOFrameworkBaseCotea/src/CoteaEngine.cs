using System;
using System.Collections.Generic;

namespace TORTEZO.Framework.Base.Cotea
{
    /// <summary>
    /// What the app hands the Cotea library: its functions, the loaded parameters and the odds
    /// database. The caller fills it.
    /// </summary>
    public class CoteaEngine
    {
        /// <summary>
        /// The server file versions of the last schedule answer; item 0 is the schedule version.
        /// </summary>
        public static string[] CoteaFilesVersionsArrayUpdate;

        public CoteaParameters CoteaParameter;

        public CoteaOddData.CoteaMarketDataBase CoteaOddsDataBaseTools;

        /// <summary>
        /// The remote parameters, keyed by the CoteaParameters property names.
        /// </summary>
        public Func<IDictionary<string, string>> GetParametersFunction;

        /// <summary>
        /// The UI texts of a language code ("Fr", "En", "Ar"), addressed by position.
        /// </summary>
        public Func<string, List<string>> GetLangueResourcesFunction;

        /// <summary>
        /// Saves the user rows and ticket rows; true on success.
        /// </summary>
        public Func<Dictionary<string, string>[], Dictionary<string, string>[], bool> SaveUserToDataBaseFunction;

        /// <summary>
        /// Runs the work in the background, then the result or error callback when given.
        /// </summary>
        public Action<Func<object>, Action<object>, Action<Exception>> AsyncExecution;

        public void SetMarketAndItsOddsNames(CoteaMarket market)
        {
            CoteaTools.GetMarketName(market, this);
            foreach (var odd in market.Odds)
            {
                CoteaTools.GetOddName(odd, market, this);
            }
        }

        public string GetMarketName(CoteaMarket market)
        {
            return CoteaTools.GetMarketName(market, this);
        }
    }
}
