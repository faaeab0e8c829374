/*
 * Each test runs the jobs that go online against an in-process server. Every instance gets its own
 * copy of the data folder and its own loopback port, and an engine pointed at that address. The
 * tests then make the engine fetch schedules, markets and coupon codes, check what it saves on
 * disk, and stop the server to see what it does without it. Dispose stops the server after each
 * test.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using TORTEZO.Framework.Base.Cotea;
using TORTEZO.Framework.Base.Data;
using Xunit;

namespace Cotea.Tests
{
	/// <summary>
	/// The jobs that go online, against the replacement server started in-process on a copy of its
	/// data folder and a free loopback port.
	/// </summary>
	public class ServerTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so the GUID gives every test a data copy its
		/// server can change without touching the others.
		/// </summary>
		readonly string Data = Path.Combine(CoteaApp.Home, "r33-" + Guid.NewGuid().ToString("N"));

		readonly R33Server.R33Server Server;

		readonly string Url;

		readonly CoteaEngine Engine;

		public ServerTests()
		{
			// Files are copied with their relative paths, so the server sees the same tree; each
			// folder is created first because File.Copy does not create one.
			var source = Path.Combine(AppContext.BaseDirectory, "data");
			foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
			{
				var copy = Path.Combine(Data, Path.GetRelativePath(source, file));
				Directory.CreateDirectory(Path.GetDirectoryName(copy));
				File.Copy(file, copy);
			}
			// Port 0 makes the system pick a free port. It is read and released so the server can
			// bind it.
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Server = new R33Server.R33Server(Data).Start(port);
			Url = "http://127.0.0.1:" + port;
			// Removes any saved default server file before the engine starts.
			File.Delete(CoteaFilesPaths.DefaultServerFilePath);
			Engine = Odds.Start("fr", Url);
		}

		public void Dispose()
		{
			Server.Stop();
		}

		/// <summary>
		/// The match of the served French schedule with these markets, and a clean local copy.
		/// </summary>
		CoteaMatchMdjs Match(string marketsId)
		{
			// Reads the schedule from the server's data copy, so match ids and markets ids agree
			// with what it serves. Deleting the local markets file makes GetMarkets look past the
			// cache.
			var schedule = CoteaClientMdjsSchedule.MakeMdjsScheduleFromString(File.ReadAllText(Path.Combine(Data, "schedule", "fr.txt")));
			File.Delete(CoteaFilesPaths.GamesMarketsDirPath + marketsId);
			// Upcoming matches are searched before live ones; First throws if no match has this
			// markets id.
			return schedule.Categories.SelectMany(c => c.Matchs).Concat(schedule.LiveMdjsMatch).Cast<CoteaMatchMdjs>().First(m => m.MatchMarketsID == marketsId);
		}

		[Fact]
		public void TheScheduleComesFromTheServerThenIsUpToDateAndIsNullWithTheServerStopped()
		{
			// Clearing the version array and the last-check file makes the first request start
			// from nothing.
			CoteaEngine.CoteaFilesVersionsArrayUpdate = null;
			File.Delete(CoteaFilesPaths.LastServerCheckDateFilePath);

			// A version of 0 means no schedule is held, so the full content comes back and
			// upToDate is false.
			var schedule = CoteaClientMdjsSchedule.GetScheduleFromR33Server(0, out bool upToDate);
			Assert.False(upToDate);
			Assert.Equal(46370.5, schedule.Version);
			Assert.Equal(File.ReadAllText(Path.Combine(Data, "schedule", "fr.txt")), schedule.Content);
			Assert.Equal(new[] { "46370.5", "12", "7", "3" }, CoteaEngine.CoteaFilesVersionsArrayUpdate);
			Assert.True(CoteaFilesPaths.LastServerCheckDateFilePath.FileExists(1));

			// Sending back the version just received gets upToDate true and a schedule with no
			// categories.
			var same = CoteaClientMdjsSchedule.GetScheduleFromR33Server(schedule.Version, out upToDate);
			Assert.True(upToDate);
			Assert.Empty(same.Categories);

			Server.Stop();
			// With the server stopped the call gives null and upToDate false.
			Assert.Null(CoteaClientMdjsSchedule.GetScheduleFromR33Server(0, out upToDate));
			Assert.False(upToDate);
		}

		[Fact]
		public void AFreshServerCopyIsUsedAndSavedThenReadFromTheDiskWithoutTheServer()
		{
			// Touching the server's markets file for 5001 makes its copy fresh.
			File.SetLastWriteTimeUtc(Path.Combine(Data, "markets", "5001"), DateTime.UtcNow);
			var match = Match("5001");

			var markets = CoteaMatchMdjsWithMarkets.GetMarkets(match, Engine);
			Assert.Equal("1X2:1=1.85,X=3.40,2=4.20 Over/Under 2.5:Over=1.95,Under=1.80", Odds.Text(markets));

			// Saved on the disk, it is read again without the server.
			Server.Stop();
			// The first call saved the markets on disk, so the same text comes back with the
			// server stopped.
			Assert.Equal(Odds.Text(markets), Odds.Text(CoteaMatchMdjsWithMarkets.GetMarkets(match, Engine)));
		}

		[Fact]
		public void WhenTheServerAsksForAnUploadTheFeedIsReadAndSentToTheServer()
		{
			var markets = CoteaMatchMdjsWithMarkets.GetMarkets(Match("5002"), Engine);

			// The blocked odd and the market unknown to the odds database are left out.
			Assert.Equal("1X2:1=1.5,X=4.1 Over/Under 2.5:Over=1.65,Under=2.15 Both teams score:Yes=1.7,No=2.05", Odds.Text(markets));
			// The local cache and the copy uploaded to the server are the same text.
			Assert.Equal(File.ReadAllText(CoteaFilesPaths.GamesMarketsDirPath + "5002"), File.ReadAllText(Path.Combine(Data, "markets", "5002")));

			// The server now holds a fresh copy, which the next request takes.
			File.WriteAllText(Path.Combine(Data, "live", "5002.json"), "{}");
			// With the live feed emptied to "{}", equal text shows that the server's uploaded copy
			// was used.
			Assert.Equal(Odds.Text(markets), Odds.Text(CoteaMatchMdjsWithMarkets.GetMarkets(Match("5002"), Engine)));
		}

		[Fact]
		public void ALiveMatchTakesItsMarketsFromTheFeedOnly()
		{
			// The server holds a copy for 5003, yet the markets come from the feed.
			File.Copy(Path.Combine(Data, "markets", "5001"), Path.Combine(Data, "markets", "5003"));
			var markets = CoteaMatchMdjsWithMarkets.GetMarkets(Match("5003"), Engine);
			Assert.Equal("1X2:1=1.2,X=5.5,2=13", Odds.Text(markets));
			// Nothing is uploaded for a live match.
			Assert.Equal(File.ReadAllText(Path.Combine(Data, "markets", "5001")), File.ReadAllText(Path.Combine(Data, "markets", "5003")));
		}

		[Fact]
		public void AnUnknownMatchHasNoMarketsAndNothingIsSaved()
		{
			var match = Match("5004");
			match.MatchMarketsID = "9999";
			// The local file is deleted first, so the File.Exists check shows that nothing was
			// written.
			File.Delete(CoteaFilesPaths.GamesMarketsDirPath + "9999");
			Assert.Null(CoteaMatchMdjsWithMarkets.GetMarkets(match, Engine));
			Assert.False(File.Exists(CoteaFilesPaths.GamesMarketsDirPath + "9999"));
		}

		[Fact]
		public void WithTheServerUnreachableAnOldCopyOnDiskIsStillShown()
		{
			var match = Match("5001");
			var file = CoteaFilesPaths.GamesMarketsDirPath + "5001";
			// A local copy two days old, with the server stopped, is still shown.
			File.WriteAllText(file, "0\n1285\n1#2.5\n2#3\n3#2.8\n");
			File.SetLastWriteTimeUtc(file, DateTime.UtcNow.AddDays(-2));
			Server.Stop();
			Assert.Equal("1X2:1=2.5,X=3,2=2.8", Odds.Text(CoteaMatchMdjsWithMarkets.GetMarkets(match, Engine)));
		}

		[Fact]
		public void CouponCodesComeGzippedFromTheServerAndAreSavedLocally()
		{
			CoteaCouponCodes.CouponCodes.Clear();
			File.Delete("CouponCodes".MakeAndroidPath());
			// Codes valid until tomorrow, to be refreshed every 60 minutes.
			var served = Path.Combine(Data, "coupons.txt");
			// The expiry is written as an invariant-culture OLE date, then "@60" and four
			// "code@match id" pairs, which gives the count of 4.
			File.WriteAllText(served, DateTime.UtcNow.AddDays(1).ToOADate().ToString(CultureInfo.InvariantCulture) + "@60#AB1@5001#CD2@5002#EF3@5003#GH4@5004");
			new CoteaCouponCodes().LoadCoupons();

			Assert.Equal("AB1", CoteaCouponCodes.CouponCodes[5001]);
			Assert.Equal(4, CoteaCouponCodes.CouponCodes.Count);
			Assert.Equal(File.ReadAllText(served), File.ReadAllText("CouponCodes".MakeAndroidPath()));
			Assert.True("LastUpdateCopun".MakeAndroidPath().FileExists(1));

			// Within the 60 minutes neither a second call nor a restart, which reads the saved
			// update time, downloads the codes again.
			File.WriteAllText(served, File.ReadAllText(served).Replace("AB1", "XY9"));
			new CoteaCouponCodes().LoadCoupons();
			Assert.Equal("AB1", CoteaCouponCodes.CouponCodes[5001]);
			// Clearing the codes and LastUpdate acts as a restart; the saved update time still
			// keeps the download from happening.
			CoteaCouponCodes.CouponCodes.Clear();
			CoteaCouponCodes.LastUpdate = DateTime.MinValue;
			new CoteaCouponCodes().LoadCoupons();
			Assert.Equal("AB1", CoteaCouponCodes.CouponCodes[5001]);
		}

		[Fact]
		public void TheBackOfficeProgrammeIsScrapedFromTheOperatorApiAndParsesBackAsASchedule()
		{
			// Points every operator API address at the local server; the tournament address keeps
			// its #sportid and #tournamentid placeholders.
			var parameters = CoteaApp.Parameters(Url);
			parameters["MDJSMobileHomeUrl"] = Url + "/mobile/home";
			parameters["MDJSMobileEventUrl"] = Url + "/mobile/event";
			parameters["FootBallTournamentListUrl"] = Url + "/mobile/tournaments";
			parameters["URlTournament"] = Url + "/mobile/tournament/#sportid/#tournamentid";
			parameters["ExtractGamesFromTournamentJsonQuery"] = "events";
			parameters["CanvasProxy"] = "X-Canvas";
			parameters["CanvasProxyCode"] = "1";
			parameters["NoViewLoad"] = "{}";
			// A second engine is started with these parameters; only its CoteaParameter is used.
			var loaded = CoteaApp.Start("fr", Url, parameters).CoteaParameter;
			var folder = Path.Combine(Data, "admin") + "/";
			// A fresh cached page without the containsMorePages flag is the last page of its date.
			Directory.CreateDirectory(folder);
			File.WriteAllText(folder + "tournamentscontent\\t-33date2027-01-11page1.txt", File.ReadAllText(Path.Combine(Data, "operator", "t-33", "2027-01-11", "1.json")));

			// Every page of every date of the football tournaments, the outright included.
			var viaMobile = CoteaAdminPrograme.GenerateMdjsScheduleViamobile(loaded, folder);
			// Games come back in this order: A1, A2, A5, A9, then A4.
			Assert.Equal(new[] { "A1", "A2", "A5", "A9", "A4" }, viaMobile.Games.Select(g => g.MatchCode));
			Assert.Equal(new[] { "t-21", "t-33" }, CoteaAdminPrograme.GetListOfTouramentsIds(loaded, folder));

			// Only games between two teams with a match id enter the programme.
			var programme = CoteaAdminPrograme.GenerateNewCoteaProgammeJson(loaded, folder);
			// Each programme line is split into its '#' fields; field 9 is the match id and every
			// line has 21 fields.
			var lines = programme.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split('#')).ToList();
			Assert.Equal(new[] { "100", "101", "104", "103" }, lines.Select(f => f[9]));
			Assert.All(lines, f => Assert.Equal(21, f.Length));

			// Each line, as the server's schedule lines (category, tournament, match), parses back.
			var text = string.Concat(lines.Select(f => "#" + f[7] + "#" + f[8] + "\n" + f[5] + "#" + f[6] + "\n"
				+ f[9] + "#" + f[2] + "#" + f[4] + "#" + f[1] + "#" + f[3] + "#" + f[10] + "#" + f[9] + "#" + f[13] + "#" + f[14] + "=" + f[15] + "|=" + f[16] + "|=" + f[17] + "\n"));
			// The text built above puts fields 7 and 8 in the category line and 5 and 6 in the
			// tournament line. In the match line, field 9 is both the match id and the markets id,
			// and fields 13 to 17 give the time and odds.
			var schedule = CoteaClientMdjsSchedule.MakeMdjsScheduleFromString(text);
			var arsenal = schedule.Dates.Where(d => d.Matchs != null).SelectMany(d => d.Matchs).Cast<CoteaMatchMdjs>().Single(m => m.MatchID == 100);
			// The third price of the second line is empty. Arsenal keeps 1.85 and a kick-off at
			// 18:00 on 9 January 2027.
			Assert.Equal(("Arsenal", "Chelsea", "1.85", "", new DateTime(2027, 1, 9, 18, 0, 0)), (arsenal.TeamHomeName, arsenal.TeamAwayName, arsenal.Odd1Value, lines[1][17], arsenal.MatchTime));
			// The first date of the parsed schedule holds 4 matches.
			Assert.Equal(4, schedule.Dates.First().MatchsCount);
		}
	}
}
