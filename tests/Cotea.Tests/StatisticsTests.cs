/*
 * Checks the season statistics types that are read from JSON or from strings, written as
 * #-separated lines to files under SeasonsDirPath, and read back. These are match results, events,
 * summary lines, absences, a season ranking and one game's statistics. Round trips are compared
 * through ToString, so these tests pin that text form as well as the parsed values.
 */
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using TORTEZO.Framework.Base.Cotea;
using Xunit;

namespace Cotea.Tests
{
	public class StatisticsTests
	{
		/// <summary>
		/// Puts every file the tests write inside the seasons directory.
		/// </summary>
		static string File(string name) => Path.Combine(CoteaFilesPaths.SeasonsDirPath, name);

		[Fact]
		public void MatchResultsEventsAndAbsencesAreReadFromJsonAndKeptInFiles()
		{
			CoteaApp.Start("fr");
			// The first result has a padded home name and a numeric away uid; the second has a
			// non-numeric id, no season and no first period.
			var results = JArray.Parse("[{_id:'11',_seasonid:'5',teams:{home:{name:' Arsenal ',uid:'1'},away:{name:'Chelsea',uid:2}},time:{date:'01/05/24'},"
				+ "result:{home:3,away:2},periods:{p1:{home:1,away:0},ft:{home:2,away:2}}},{_id:'x',teams:{home:{name:'Roma'},away:{name:'Lazio'}},result:{home:0,away:0},periods:{ft:{home:0,away:0}}}]")
				.Select(MatchResult.ExtractMatchResultFromJson).ToList();
			// The home name is trimmed, and the numbers follow as final score, home and away uids,
			// first half, full time and season.
			Assert.Equal("11#01/05/24#Arsenal#Chelsea#3#2#1#2#1#0#2#2#5", results[0].ToString());
			Assert.Equal(("3-2", "1-0", true, true), (results[0].Final, results[0].FirstHalf, results[0].Extended, results[0].FirstPeriodAvailable));
			// The id 'x' is not a number and reads as 0; with no p1 period and equal scores, both
			// flags stay false.
			Assert.Equal((0UL, false, false), (results[1].MatchResultID, results[1].Extended, results[1].FirstPeriodAvailable));
			MatchResult.SaveCollection(results, File("results"));
			var loaded = MatchResult.LoadCollectionFromFile(File("results"));
			Assert.Equal(results.Select(r => r.ToString()), loaded.Select(r => r.ToString()));
			// FirstPeriodAvailable survives the file round trip, not only the text compared above.
			Assert.Equal(new[] { true, false }, loaded.Select(r => r.FirstPeriodAvailable));

			// The first event is parsed from a #-separated line whose first flags set the home
			// team and the penalty; the second is built from properties as a half-time marker that
			// IsPeriodType recognises after loading.
			var events = new[] { new MatchEvent("True#False#True#False#False#False#Goal#Saka##12'###goal"), new MatchEvent { PeriodScoreHome = "1", PeriodScoreAway = "0", Type = "ht" } }.ToList();
			Assert.Equal((true, true, "Saka", "12'", "goal"), (events[0].IsTeamHome, events[0].IsPenality, events[0].Player1, events[0].Time, events[0].Type));
			MatchEvent.SaveCollection(events, File("events"));
			Assert.Equal(new[] { false, true }, MatchEvent.LoadCollectionFromFile(File("events")).Select(e => e.IsPeriodType));

			// Either decimal separator is read; a value that is no number counts 0.
			var lines = new[] { new MatchResumeInfoLine("Possession", "55,5", "44\u066b5"), new MatchResumeInfoLine("Shots", "x", null) }.ToList();
			MatchResumeInfoLine.SaveCollection(lines, File("resume"));
			// The comma and the Arabic decimal separator are both read as a decimal point and
			// written back with a dot; the null value also counts as 0.
			Assert.Equal(new[] { "Possession#55.5#44.5", "Shots#0#0" }, MatchResumeInfoLine.LoadCollectionFromFile(File("resume")).Select(l => l.ToString()));

			var absences = JArray.Parse("[{player:{name:'Saka',nationality:{a2:'GB'}},uniqueteam:{_id:'1'},status:{doubtful:'1'}},{player:{name:'Rice'},status:{doubtful:'0'}}]")
				.Select(CoteaAbsence.FromJson).ToList();
			CoteaAbsence.SaveCollection(absences, File("absences"));
			// Each absence line holds name, team id, nationality code and doubtful flag; a missing
			// team comes out as 0 and a missing nationality as empty.
			Assert.Equal(new[] { "Saka#1#GB#True", "Rice#0##False" }, CoteaAbsence.LoadCollectionFromFile(File("absences")).Select(a => a.ToString()));
		}

		[Fact]
		public void ASeasonRankingAndMatchStatisticsAreKeptInFiles()
		{
			CoteaApp.Start("fr");
			var teams = JArray.Parse("[{team:{name:'Arsenal',uid:1},pos:1,total:38,pointsTotal:89,winTotal:28,goalsForTotal:91,goalDiffTotal:62,promotion:{name:'Champions League'}},"
				+ "{team:{name:'نادي Chelsea',uid:2},pos:2,promotion:{name:'Champions League'}},{team:{name:'Luton',uid:3},pos:18,promotion:{name:'Relegation'}},{pos:19}]");
			var ranking = new SeasonRanking { Name = "Premier League" };
			// A row without a team name is left out.
			ranking.TeamsLines.AddRange(teams.Select((t, i) => TeamSeasonInfo.FromJson(t, i < 2 ? "A" : "B", i < 2 ? "1" : "2")).Where(t => t != null));
			// Promotions are gathered once each in first-seen order, and each team gets the index
			// of its own; only the first team of each group, A and B, is marked as head of the
			// group.
			ranking.MakePromotions();
			Assert.Equal(new[] { "Champions League", "Relegation" }, ranking.Promotions);
			// The non-Latin word before Chelsea is dropped from the team name.
			Assert.Equal(new[] { "Arsenal.1:0:True", "Chelsea.2:0:False", "Luton.18:1:True" }, ranking.TeamsLines.Select(t => t.Name + t.Position + ":" + t.PromotionIndex + ":" + t.HeadOfTheGroup));
			// The string form is the name, then the promotions joined by #, then the team lines,
			// with | between the parts.
			Assert.StartsWith("Premier League|Champions League#Relegation|Arsenal#1#A#1#.1#38#89###28#", ranking.ToString());
			ranking.Serialize(File("ranking"));
			var season = new Season { Ranking = SeasonRanking.LoadFromFile(File("ranking")) };
			Assert.Equal(ranking.ToString(), season.Ranking.ToString());

			var result = "11#01/05/24#Arsenal#Chelsea#3#2#1#2#1#0#2#2#5";
			// The |-fields are home form, away form, home id, home name, away id and away name,
			// then @-joined result lists for head to head, home history, away history and next
			// games; the non-numeric away id reads as 0.
			var stats = GameStatisticsDetails.LoadFromString("W#D#L|L#W|1|Arsenal|x|Chelsea|" + result + "@" + result.Replace("11#", "12#") + "|" + result + "||||");
			Assert.Equal((3, 1UL, 0UL, "Chelsea"), (stats.TeamHomeLastResults.Count, stats.TeamHomeId, stats.TeamAwayId, stats.TeamAwayName));
			Assert.Equal(new[] { 2, 1, 0, 0, 0 }, new[] { stats.HeadToHeadHistory, stats.TeamHomeHistoryGames, stats.TeamAwayHistoryGames, stats.TeamHomeNextGames, stats.TeamAwayNextGames }.Select(l => l.Count));
			Assert.Equal(12UL, stats.HeadToHeadHistory[1].MatchResultID);
			stats.Serialize(File("stats"));
			Assert.Equal(stats.ToString(), GameStatisticsDetails.LoadFromFile(File("stats")).ToString());
		}
	}
}
