// The Cotea part of the example: it starts the library the way the app does, then runs the jobs that go
// online against the server given (the replacement in stubs/R33Server) and prints what it got. Its data
// (parameters, UI texts, odds database) is in data/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using com.eltalin.cotea;
using Newtonsoft.Json;
using TORTEZO.Framework.Base;
using TORTEZO.Framework.Base.Cotea;

namespace Example
{
	internal static class CoteaPart
	{
		public static void Run(string server)
		{
			// The app's private storage, a folder of its own, and its version code, before any path is built.
			var storage = Directory.CreateTempSubdirectory("cotea-example-").FullName;
			Environment.SetEnvironmentVariable("HOME", storage);
			AppParamaters.AppVersionCode = 1;
			AppParamaters.defaultserver = server;

			// The engine with the app's functions. The parameters file names the server "SERVER".
			var data = Path.Combine(AppContext.BaseDirectory, "data");
			var parameters = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(Path.Combine(data, "parameters.json")).Replace("SERVER", server));
			var texts = JsonConvert.DeserializeObject<Dictionary<string, List<string>>>(File.ReadAllText(Path.Combine(data, "texts.json")));
			var background = new List<Task>();
			var engine = new CoteaEngine
			{
				GetParametersFunction = () => parameters,
				GetLangueResourcesFunction = code => texts[code],
				SaveUserToDataBaseFunction = (users, tickets) => true,
				AsyncExecution = (work, done, failed) => background.Add(Task.Run(() =>
				{
					try
					{
						var result = work();
						done?.Invoke(result);
					}
					catch (Exception ex)
					{
						failed?.Invoke(ex);
					}
				})),
			};
			LanguageResources.InitLanguage("en", engine);
			engine.CoteaParameter = new CoteaParameters(engine);
			CoteaParameters.SetServer(engine.CoteaParameter);
			CoteaTools.TimeZoneDiffInMinute = TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalMinutes;
			new CoteaCouponCodes().LoadCoupons();
			engine.CoteaOddsDataBaseTools = JsonConvert.DeserializeObject<CoteaOddData.CoteaMarketDataBase>(File.ReadAllText(Path.Combine(data, "oddsdb.json")));

			// The schedule from the server.
			var schedule = CoteaClientMdjsSchedule.GetScheduleFromR33Server(0, out _);
			if (schedule == null)
			{
				Console.WriteLine("No schedule from " + server + ": is the server running?");
				return;
			}
			Console.WriteLine("Schedule version " + schedule.Version + " (server files " + string.Join(" ", CoteaEngine.CoteaFilesVersionsArrayUpdate) + ")");
			var matches = new List<CoteaMatchMdjs>();
			foreach (var day in schedule.Dates.Where(d => d.Matchs != null))
			{
				Console.WriteLine("  " + day.DateString);
				foreach (CoteaMatchMdjs match in day.Matchs)
				{
					matches.Add(match);
					Console.WriteLine("    " + match.MatchHourString + " " + match.CategoryName + ", " + match.TournamentName + ": " + match.FullName + " [coupon " + match.MatchCouponCode + "] " + match.Odd1Value + " " + match.OddXValue + " " + match.Odd2Value);
				}
			}
			foreach (var match in schedule.LiveMdjsMatch)
			{
				Console.WriteLine("  live: " + match.FullName + " [coupon " + match.MatchCouponCode + "]");
			}

			// The markets of two matches, and an odd of each on the bet slip.
			var picks = new List<CoteaBetPicks>();
			foreach (var (match, marketId, oddId) in new[] { (matches[0], "285", "1"), (matches[1], "286", "4") })
			{
				var markets = CoteaMatchMdjsWithMarkets.GetMarkets(match, engine);
				Console.WriteLine("Markets of " + match.FullName + ":");
				foreach (var market in markets.Markets)
				{
					Console.WriteLine("  " + market.Name + ": " + string.Join("  ", market.Odds.Select(odd => odd.Name + " " + odd.Value)));
				}
				var pick = CoteaBetPicks.Create(match);
				CoteaTools.UpdateDataAfterOddClick(pick, markets, marketId, oddId, out _, out _);
				pick.InitData(engine);
				picks.Add(pick);
			}
			Task.WaitAll(background.ToArray());

			Console.WriteLine("Bet slip:");
			foreach (var pick in picks)
			{
				Console.WriteLine("  " + pick.FullName + ": " + pick.Markets[0].Name + " " + pick.Markets[0].Odd.Name + " at " + pick.Markets[0].Odd.Value);
			}
			Console.WriteLine("  total odds " + CoteaTools.OddsMultiplication(picks).ToString("0.00"));

			// Each bet validated against a final score.
			Console.WriteLine("Bets against the final scores:");
			var scores = new[]
			{
				new CoteaMatchScore { IsFinished = true, HomeHalfTimeGoals = 1, AwayHalfTimeGoals = 0, HomeFullTimeGoals = 2, AwayFullTimeGoals = 1 },
				new CoteaMatchScore { IsFinished = true, HomeHalfTimeGoals = 0, AwayHalfTimeGoals = 0, HomeFullTimeGoals = 1, AwayFullTimeGoals = 1 },
			};
			for (int i = 0; i < picks.Count; i++)
			{
				var odd = picks[i].Markets[0].Odd;
				bool checkable = engine.CoteaOddsDataBaseTools.IsOddValidated(scores[i], odd.ID, out bool won, null, null);
				Console.WriteLine("  " + picks[i].FullName + " " + scores[i].HomeFullTimeGoals + "-" + scores[i].AwayFullTimeGoals + ": " + odd.Name + (checkable ? won ? " won" : " lost" : " cannot be checked"));
			}

			Console.WriteLine("Coupon codes: " + string.Join(", ", CoteaCouponCodes.CouponCodes.Select(code => code.Key + "=" + code.Value)));
			Directory.Delete(storage, true);
		}
	}
}
