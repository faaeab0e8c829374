/*
 * Helpers for betting data: testing a bet condition against a match score, multiplying pick odds,
 * filling odd and market names from the engine's odds database, toggling a clicked odd inside a
 * bet pick, and mapping market types to a colour index or colour. The name helpers write the
 * looked-up name back onto the object passed in, so later reads see it. TimeZoneDiffInMinute is
 * the only shared state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TORTEZO.Framework.Base.Data;
using TORTEZO.Framework.Base.Log;
using TORTEZO.Framework.Base.Math;


namespace TORTEZO.Framework.Base.Cotea
{
    public static class CoteaTools
    {
        /// <summary>
        /// Turns the condition into a literal expression by swapping score tokens for the match's
        /// numbers, then evaluates it. Null or empty conditions return false. Longer tokens are
        /// replaced before their prefixes, so 't1mod' becomes the parity of TotalFirstHalf before
        /// 't1' is swapped for the total. Example: with HomeFinal 2 and AwayFinal 1, 'hf&gt;af'
        /// becomes '2&gt;1'.
        /// </summary>
        public static bool IsBetValidated(this CoteaMatchWithIntegerData Match, string condition)
        {
            
            if (!string.IsNullOrEmpty(condition))
            {
                var fcond = condition.Replace("HC", "")
                                    .Replace("t1mod", (Match.TotalFirstHalf % 2).ToString()).Replace("t2mod", (Match.TotalSecondHalf % 2).ToString()).Replace("tfmod", (Match.TotalFinal % 2).ToString())                                    
                                    .Replace("h1", Match.HomeFirstHalf.ToString()).Replace("h2", Match.HomeSecondHalf.ToString()).Replace("hf", Match.HomeFinal.ToString())
                                    .Replace("a1", Match.AwayFirstHalf.ToString()).Replace("a2", Match.AwaySecondHalf.ToString()).Replace("af", Match.AwayFinal.ToString())
                                    .Replace("t1", Match.TotalFirstHalf.ToString()).Replace("t2", Match.TotalSecondHalf.ToString()).Replace("tf", Match.TotalFinal.ToString());
                Pierlam.ExpressionEval.ExpressionEval e = new Pierlam.ExpressionEval.ExpressionEval();
                e.Parse(fcond);
                return e.Exec().ResultBool;
            }
            return false;
        }





        /// <summary>
        /// Multiplie toutes les côtes indiquées
        /// </summary>
        /// <param name="picks"></param>
        /// <returns></returns>
        public static double OddsMultiplication(IEnumerable<CoteaBetPicks> picks)
        {
            // Starts at 1, so an empty pick list gives 1. If anything throws, the error is logged
            // and the product reached so far is returned.
            double oddsum = 1;
            try
            {
                // Each pick contributes its highest odd; a pick with no odds, or an odd that is
                // null, empty or unparsable, counts as 1. Picks with odds 1.5 and 2 give 3.
                picks.Select(x => x.Odds.DefaultIfEmpty().Max(o =>
                  {
                      double dres;
                      // Commas and the Arabic decimal separator become '.' before an
                      // invariant-culture parse, so '1,85' reads as 1.85.
                      if (o != null && (!string.IsNullOrEmpty(o.Value)) && double.TryParse(o.Value.Replace(",", ".").Replace("٫","."), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out dres))
                          return dres;
                      else
                          return 1;
                  })).ForEach(odd => { oddsum = oddsum * odd; });
            }
            catch (Exception e)
            {
                R33Log.WriteException(e);
            }
            return oddsum;
        }

        public static string GetOddName(CoteaOdd odd, CoteaMarket Market, CoteaEngine CoteaApiObject,bool ManualNameOnly=false)
        {
            try
            {
                // With ManualNameOnly false the database is always consulted. With it true, the
                // lookup runs only when the current name is empty or contains '_'. An empty lookup
                // result keeps the old name.
                if (!ManualNameOnly || (string.IsNullOrEmpty(odd.Name) || odd.Name.Contains("_")))
                {
                    var name = CoteaApiObject.CoteaOddsDataBaseTools.GetOddName(Market.FixedID, odd.ID);
                    if (!string.IsNullOrEmpty(name))
                    {
                        odd.Name = name;
                    }
                }
            }
            catch (Exception e)
            {
                R33Log.WriteException(e);
            }
            return odd.Name;
        }

        public static string GetMarketName(CoteaMarket market, CoteaEngine CoteaApiObject,bool ManualNamesOnly=false)
        {
            try
            {
                // Same rule as GetOddName, but the lookup is keyed by the market's FixedID alone.
                if ((!ManualNamesOnly) || (string.IsNullOrEmpty(market.Name) || market.Name.Contains("_")))
                {
                    var name = CoteaApiObject.CoteaOddsDataBaseTools.GetMarketName(market.FixedID);
                    if (!string.IsNullOrEmpty(name))
                    {
                        market.Name = name;
                    }
                }
            }
            catch (Exception e)
            {
                R33Log.WriteException(e);
            }
            return market.Name;
        }


        /// <summary>
        /// Toggles the clicked odd in the pick, which holds at most one odd per market. Clicking an
        /// odd from a market not yet in the pick adds a copy of that market holding only that odd.
        /// Clicking another odd of a market already there swaps it in. Clicking the selected odd
        /// again removes the market. indexOfUpdateMatchPick is the market's position, negated on
        /// removal. IsMatchPickUpdated is true when a market is added or removed and false on a
        /// swap.
        /// </summary>
        public static void UpdateDataAfterOddClick(CoteaBetPicks betPickToUpdate, CoteaMatchMdjsWithMarkets Match, string ClickedOddMarketID, string ClickedOddId, out int indexOfUpdateMatchPick, out bool IsMatchPickUpdated)
        {
            IsMatchPickUpdated = false;
            indexOfUpdateMatchPick = 0;
            var filtre = betPickToUpdate.Markets.FirstOrDefault(m => m.FixedID == ClickedOddMarketID);
            CoteaOdd co = null;
            if (filtre == null)
            {
                // The match market is copied rather than shared, so clearing the pick's odds
                // leaves the match untouched. co stays null here, which sends control into the add
                // branch below.
                filtre = Match.Markets.FirstOrDefault(m => m.FixedID == ClickedOddMarketID).Copy();
                betPickToUpdate.Markets.Add(filtre);
                IsMatchPickUpdated = true;
            }
            else
            {                
                co=filtre.Odds.FirstOrDefault(o => o.ID == ClickedOddId);
            }
            if (co == null)
            {
                co = Match.Markets.FirstOrDefault(m => m.FixedID == ClickedOddMarketID).Odds.FirstOrDefault(o => o.ID == ClickedOddId).Copy();
                indexOfUpdateMatchPick = betPickToUpdate.Markets.FindIndex(m => m.FixedID == ClickedOddMarketID);
                filtre.Odds.Clear();
                filtre.Odds.Add(co);
            }
            else
            {
                filtre.Odds.Clear();
                // The index is read before the removal, so it points at the market being removed.
                indexOfUpdateMatchPick = -1 * betPickToUpdate.Markets.FindIndex(m => m.FixedID == ClickedOddMarketID);
                IsMatchPickUpdated = true;
                betPickToUpdate.Markets.Remove(filtre);
            }
        }

        public static double TimeZoneDiffInMinute { get; set; } = double.MinValue;


        /// <summary>
        /// "2" gives 1, "3" gives 2, and any other value, null included, gives 0.
        /// </summary>
        public static int GetMarketColorIndex(string MarketType)
        {
            int Type = 0;
            if (MarketType=="2")
            {
                    Type = 1;
            }
            else if (MarketType=="3")
            {
                    Type = 2;
            }
            return Type;
        }


        /// <summary>
        /// Same mapping on a char: '2' and '3' each get their own colour, and every other char
        /// keeps the first one.
        /// </summary>
        public static string GetMarketColor(char MarketType)
        {
            string MarketColor = "#730009";
            if (MarketType=='2')
            {
                    MarketColor = "#005073";
            }
            if (MarketType == '3')
            {
                MarketColor = "#435908";
            }
            return MarketColor;
        }
    }
}
