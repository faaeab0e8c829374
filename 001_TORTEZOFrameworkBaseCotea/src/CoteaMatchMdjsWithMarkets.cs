/*
 * Loads the markets and odds of one match. It prefers a fresh cached text file, then compact text
 * saved on a server, then a JSON feed, and finally an older cached file. GetMarkets sets this
 * order. The server's metadata code decides whether the saved text is used, the feed is parsed, or
 * fresh feed data is uploaded back. The compact layout written by ToStringMini is read back by
 * UpdateMarketsFromMini. Each update method replaces Markets, so an instance holds one source's
 * data at a time.
 */
using System;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using TORTEZO.Framework.Base.Log;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using TORTEZO.Framework.Base.Web;
using TORTEZO.Framework.Base.Data;
using TORTEZO.Framework.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Globalization;

namespace TORTEZO.Framework.Base.Cotea
{
	public class CoteaMatchMdjsWithMarkets
	{		
		public CoteaMatchMdjsBase Match;
		public string Status;
		public List<CoteaMarket> Markets;

		/// <summary>
		/// A null Status gives false, and the comparison ignores case.
		/// </summary>
		public bool IsLiveBlocked{get{ return Status?.ToLower()=="liveblock";}}
		/// <summary>
		/// Flattens the odds of every market in order, and is null while Markets is null.
		/// </summary>
		public IEnumerable<CoteaOdd> Odds =>Markets?.SelectMany(market=>market.Odds);
		public CoteaMatchMdjsWithMarkets(CoteaMatchMdjsBase match)
		{
			Match = match;
		}		

		public static CoteaMatchMdjsWithMarkets GetMarkets(CoteaMatchMdjsBase match,CoteaEngine engine)
		{
			try
			{
				CoteaMatchMdjsWithMarkets Result = null;

				// A match with no MatchMarketsID gets null without any lookup.
				if (match.MatchMarketsID?.Length > 0)
				{
					Result = new CoteaMatchMdjsWithMarkets(match);										
					bool MayExport = false;
					var MustBeLive = match.MustBeLive;
					// The same number of minutes limits the cache file's age and is passed into
					// the server URL.
					var Validity = CalculatedMarketsValidityInMinutes(engine, match);					
					// Live matches always skip the cache; for other matches a cache hit ends the
					// lookup, apart from the fallback and cleanup below.
					if (MustBeLive || !Result.UpdateMarketsFromDisk(engine, Validity))
					{
						string SavedData = null;
						var WB_Markets = new R33ServerResponse(CoteaParameters.MdjsMarketUrl(match, Validity), 2);

						// Live matches never read saved server text, so SavedData stays null and
						// only the JSON feed can supply their markets.
						if (!MustBeLive)
						{
							SavedData = WB_Markets.GetR33ServerResponse() as string;
						}


						// Saved text is used only when the server answers "0"; if that text is
						// empty or fails to parse, Markets is nulled so the feed is tried next.
						if (WB_Markets.IsConnectionSucceful && WB_Markets.GetResponseMetaData() == "0") //! 1 and 2 are errors
						{						
							if (string.IsNullOrEmpty(SavedData) || !Result.UpdateMarketsFromMiniString(engine, SavedData))
							{
								Result.Markets = null;
							}
						}

						// For example, an answer of "1" leads to the feed being parsed, and if
						// that fails the saved text is tried once more.
						if (Result.Markets == null || !WB_Markets.IsConnectionSucceful || WB_Markets.GetResponseMetaData() == "2" || WB_Markets.GetResponseMetaData() == "1")
						{
							if (Result.UpdateMarketsFromWeb(engine))
							{
								MayExport = true;
								Result.RemoveBlockedOdds();
								// Only a "2" answer leads to uploading the fresh feed data; the
								// text is written here and sent on the engine's async executor, so
								// the upload does not delay the return.
								if (!MustBeLive && WB_Markets.IsConnectionSucceful && WB_Markets.GetResponseMetaData() == "2")
								{
									var exported = Result.ToStringMini(engine);
									engine.AsyncExecution.Invoke(() =>
									{
										Result.Export(exported);
										return null;
									}, null, null);									
								}
							}
							else			
							{
								// With neither the feed nor saved text, Result is null, so nothing
								// is written to disk.
								if (string.IsNullOrEmpty(SavedData) || !Result.UpdateMarketsFromMiniString(engine, SavedData))
								{
									Result = null;									
								}		
							}
						}

						// This must run before Serialize, because it compares the new odds with
						// the file that Serialize then overwrites.
						if (MayExport)
						{
							Result.UpdateMarketChanges(engine);
						}
							
						Result?.Serialize(engine);						

					}
					else
					{
						R33Log.Write("GamesMarkets From local", "GamesMArkets");
					}

					// As a last resort, other matches retry the disk cache with the default
					// validity argument of -1 instead of the computed one.
					if (!MustBeLive)
					{
						if (Result == null || Result.Markets == null || Result.Markets.Count == 0)
						{
							Result = new CoteaMatchMdjsWithMarkets(match);
							if (!Result.UpdateMarketsFromDisk(engine))
							{
								Result = null;
							}
						}
					}
					// Names are filled in before the cleanup below, which drops odds and markets
					// whose names stay empty.
					Result?.InitData(engine);

					// Errors during cleanup are swallowed, so the result is still returned.
					try
					{
						if(Result?.Markets != null)
						{
							Result.Markets.ForEach(market=>market.Odds.RemoveAll(odd=>string.IsNullOrEmpty(odd.Name)));
							Result.Markets.RemoveAll(market=>market.Odds.Count==0);
							Result.Markets.RemoveAll(market=>string.IsNullOrEmpty(market.Name));
						}						
					}
					catch { }
					
				}
				return Result;
			}
			catch (Exception ex)
			{
				// Any other failure is logged and gives null.
				R33Log.WriteException(ex, null, "");
			}
			return null;
		}
		/// <summary>
		/// Loads the previously cached copy and carries each odd's change mark forward, matching
		/// odds by ID. If there is no cache file, no marks are touched.
		/// </summary>
		public void UpdateMarketChanges(CoteaEngine engine)
		{
			var previous = new CoteaMatchMdjsWithMarkets(Match);
			if (previous.UpdateMarketsFromDisk(engine))
			{
				foreach (CoteaOdd newodd in this.Odds)
				{
					var oldodd = previous.Odds.FirstOrDefault(odd => odd.ID == newodd.ID);
					if(oldodd != null)
					{
						OddChangeUpdate(newodd.Value,oldodd.Value,out newodd.OddChange,oldodd.OddChange);
					}
				}
			}
		}

		/// <summary>
		/// The previous mark is kept unless both values parse and differ. For example, old "1,85"
		/// and new "2.10" become 1.85 &lt; 2.10, giving '+'. Commas and the Arabic decimal
		/// separator are turned into '.' before an invariant parse.
		/// </summary>
		public static void OddChangeUpdate(string newValue, string oldValue,out char change,char previousChange)
		{
			change = previousChange;
			double newNumber, oldNumber;
			if(!string.IsNullOrEmpty(newValue) && !string.IsNullOrEmpty(oldValue))
			{
				if(double.TryParse(newValue.Replace(",", ".").Replace("٫","."), NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out newNumber))

				{
					if (double.TryParse(oldValue.Replace(",", ".").Replace("٫", "."), NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out oldNumber))
					{
						if (newNumber > oldNumber)
						{
							change = '+';
						}
						else if (newNumber < oldNumber)
						{
							change = '-';
						}						
					}
				}
			}
		}
		
		/// <summary>
		/// Uploads the zipped compact text to a URL built from MatchMarketsID.
		/// </summary>
		private void Export(string exported)
		{
			Web.Extension.UploadContent(CoteaParameters.MdjsUploadMarketUrl(Match.MatchMarketsID),exported.Zip());
		}

		/// <summary>
		/// Removes odds whose status starts with "b" in any case, which is how UpdateMarketsFromWeb
		/// marks every feed status other than "1". Markets left empty are then dropped.
		/// </summary>
		public void RemoveBlockedOdds()
		{
			if (Markets != null)
			{
				Markets.ForEach(market=>
				{
					market.Odds.RemoveAll(odd => odd.Status.ToLower().StartsWith("b"));
				});
				Markets.RemoveAll(market=>market.Odds.Count==0);
			}
		}

		private void InitData(CoteaEngine engine)
		{
			foreach(CoteaMarket market in Markets)
			{
				engine.SetMarketAndItsOddsNames(market);
			}
		}

		
		/// <summary>
		/// The extraction parameter must split on '#' into at least six JSON key names; fewer parts
		/// throw, which is caught and returns false. Passing content parses that text instead of
		/// downloading it.
		/// </summary>
		public bool UpdateMarketsFromWeb(CoteaEngine engine,string content=null)
		{
			try
			{
				string[] list = engine.CoteaParameter.SisalMarketDataExtraction.Split('#');
				string matchKey = list[0];
				string marketFirstKey = list[1];
				string marketSecondKey = list[2];
				string oddIdKey = list[3];			
				string oddValueKey = list[4];
				string oddStatusKey = list[5];

				Markets = new List<CoteaMarket>();
				string location = engine.CoteaParameter.SisalLiveMarketsUrl + Match.MatchMarketsID;
				string webpage = content??Web.Extension.GetContentFromWebpage(location);
				foreach (JToken matchToken in JObject.Parse(webpage)[matchKey])
				{
					try
					{
						var marketToken = matchToken.First;
						// A market is looked up by two fields joined with '-', for example "12"
						// and "3" give "12-3"; unknown ids are skipped.
						string sisalId = marketToken[marketFirstKey].ToString()+"-"+marketToken[marketSecondKey].ToString();	
						
						CoteaMarket tmarket = engine.CoteaOddsDataBaseTools.GetCopyOfCoteaMarketWithThisSisalId(sisalId);
						if(tmarket!=null)
						{		
							Markets.Add(tmarket);
							tmarket.MinimumRestriction = "1";
							foreach (JToken oddToken in marketToken["esitoList"])
							{
								try
								{
									string oddSisalId = oddToken[oddIdKey].ToString();
									CoteaOdd touse = engine.CoteaOddsDataBaseTools.GetCopyOfCoteaOddDataWitdhIDAndSisalID(tmarket.FixedID, oddSisalId);
									if (touse != null)
									{
										// Feed values are in hundredths and are shown with at most
										// two decimals: "185" becomes "1.85" and "200" becomes
										// "2".
										touse.Value = ((double.Parse(oddToken[oddValueKey].ToString().Replace(",",".").Replace("٫","."),NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture))/100).ToString("0.##");										
										touse.Status= oddToken[oddStatusKey].ToString()=="1"?"1":"b";
										tmarket.Odds.Add(touse);
									}
								}
								catch { }
							}
						}
					}
					catch(Exception )
					{
					}
				}

				Markets.RemoveAll(market=>market.Odds.Count==0);
				// Markets are sorted numerically by FixedID without its 'A', so "A3" comes before
				// "A12". A non-numeric id throws and makes the method return false.
				Markets = Markets.OrderBy(market =>int.Parse( market.FixedID.Replace("A", ""))).ToList();
				return Markets.Any();
			}
			catch(Exception )
			{
			}
			return false;
		}


		/// <summary>
		/// Live matches use a fixed value. Other matches use the first interval where Min &lt;=
		/// minutes to kickoff &lt; Max, so 90 minutes falls in [60,120). When no interval matches,
		/// First throws and the default is returned.
		/// </summary>
		private static double CalculatedMarketsValidityInMinutes(CoteaEngine engine, CoteaMatchMdjsBase match)
		{
			try
			{
				if(match.MustBeLive)
				{
					return engine.CoteaParameter.GameLiveMarketsValidityInMinutes;
				}


				double MinutesLeftToMatch = (match.MatchTime - DateTime.UtcNow).TotalMinutes;

				return engine.CoteaParameter.GameLiveMarketsValidityIntervalsInMinutes.First(interval => interval.Min <= MinutesLeftToMatch && MinutesLeftToMatch < interval.Max).Valeur;				
			}
			catch (Exception)
			{
			}
			return engine.CoteaParameter.GameMarketsDefaultValidityInMinutes;
		}
		/// <summary>
		/// Markets is cleared first. The result is false if the file check fails, the parse fails,
		/// or no market was read.
		/// </summary>
		public bool UpdateMarketsFromDisk(CoteaEngine engine, double validity = -1)
		{
			try
			{
				string file = CoteaFilesPaths.GamesMarketsDirPath + Match.MatchMarketsID;
				Markets = null;
				return file.FileExists(validity) && UpdateMarketsFromMiniFile(engine, file) && Markets.Any();
			}
			catch (Exception ex)
			{
				R33Log.WriteException(ex, null, "");
			}
			return false;
		}
		public void Serialize(CoteaEngine engine)
		{			
			string file = CoteaFilesPaths.GamesMarketsDirPath + Match.MatchMarketsID;
			ToStringMini(engine).ToFile(file);
		}

		/// <summary>
		/// The first line is "1" for liveblock, "0" for active and otherwise the raw status,
		/// matching how UpdateMarketsFromMini decodes it.
		/// </summary>
		public override string ToString()
		{
			StringWriter output = new StringWriter();
			output.WriteLine(IsLiveBlocked?"1" : Status == "active" ? "0" : Status);
			foreach (CoteaMarket gameMarket in Markets)
			{
				output.WriteLine(gameMarket.ToString());
				foreach (CoteaOdd coteaOdd in gameMarket.Odds)
				{
					output.WriteLine(coteaOdd.ToString());
				}
			}
			output.Close();
			return output.ToString();
		}
		/// <summary>
		/// Same layout as ToString, except that each odd line is written with its market's FixedID.
		/// </summary>
		public string ToStringMini(CoteaEngine engine)
		{
			StringWriter output = new StringWriter();
			output.WriteLine(IsLiveBlocked ? "1": Status== "active"? "0" : Status);
			foreach (CoteaMarket gm in Markets)
			{
				output.WriteLine(gm.ToStringMini(engine));
				foreach (CoteaOdd odd in gm.Odds)
				{
					output.WriteLine(odd.ToStringMini(gm.FixedID,engine));
				}
			}
			output.Close();
			return output.ToString();
		}

		public bool UpdateMarketsFromMiniFile(CoteaEngine engine,string path)
		{			
			using (StreamReader reader = new StreamReader(path))
			{
				return UpdateMarketsFromMini(engine, reader);
			}
		}
		public bool UpdateMarketsFromMiniString(CoteaEngine engine, string content)
		{
			using (StringReader reader = new StringReader(content))
			{
				return UpdateMarketsFromMini(engine, reader);
			}
		}
		/// <summary>
		/// Reading stops at the first empty line or at the end. An odd line seen before any market
		/// line throws, which is logged and returns false.
		/// </summary>
		private bool UpdateMarketsFromMini(CoteaEngine engine, TextReader reader)
		{
			try
			{
				string line = reader.ReadLine();

				Status = line == "0" ? "active" : line == "1" ? "liveblock" : line;
				line = reader.ReadLine();				
				CoteaMarket current = null;
				Markets = new List<CoteaMarket>();
				while (!string.IsNullOrEmpty(line))
				{
					// A line without '#' starts a new market; a line with '#' is an odd of the
					// latest market.
					if (!line.Contains('#'))
					{
						current = new CoteaMarket(engine,line);
						Markets.Add(current);
					}
					else
					{
						current.Odds.Add(new CoteaOdd(current.FixedID,engine,line));
					}
					line = reader.ReadLine();
				}
				return true;
			}
			catch (Exception ex)
			{
				R33Log.WriteException(ex, null, "");
			}
			return false;
		}

	}
}
