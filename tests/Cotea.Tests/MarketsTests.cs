using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using TORTEZO.Framework.Base.Cotea;
using Xunit;

namespace Cotea.Tests
{
	/// <summary>
	/// A started engine with a small odds database, an upcoming match of the MDJS schedule and the
	/// cached markets text of a match.
	/// </summary>
	public static class Odds
	{
		public const string Mini = "0\n1285\n1#1.85\n-2#3.40\n3#4.20\n2288&0:1\n1#1.20\n2#1.10\n1777@Corners\n1#2.00@Over\n";

		public static CoteaEngine Start(string lang = "en", string server = "http://127.0.0.1:1")
		{
			var engine = CoteaApp.Start(lang, server);
			engine.CoteaOddsDataBaseTools = JsonConvert.DeserializeObject<CoteaOddData.CoteaMarketDataBase>(
				"{MarketsData:[{FixedID:'285',Name:'1X2',SisalId:'3-0'},{FixedID:'286',Name:'Over/Under 2.5',SisalId:'9-250'},{FixedID:'287',Name:'Both teams score',SisalId:'18-0'},"
				+ "{FixedID:'288',Name:'Double chance',SisalId:'14-0'}],OddsData:["
				+ "{ID:'1',IDMarketFixedid:'285',Name:'1',SisalId:'1',Formula:'hf>af'},{ID:'2',IDMarketFixedid:'285',Name:'X',SisalId:'2',Formula:'hf==af'},"
				+ "{ID:'3',IDMarketFixedid:'285',Name:'2',SisalId:'3',Formula:'hf<af'},{ID:'4',IDMarketFixedid:'286',Name:'Over',SisalId:'1'},{ID:'5',IDMarketFixedid:'286',Name:'Under',SisalId:'2'},"
				+ "{ID:'6',IDMarketFixedid:'287',Name:'Yes',SisalId:'1'},{ID:'7',IDMarketFixedid:'287',Name:'No',SisalId:'2'},{ID:'1',IDMarketFixedid:'288',Name:'1X',SisalId:'1'},"
				+ "{ID:'2',IDMarketFixedid:'288',Name:'X2',SisalId:'2'},{ID:'10',IDMarketFixedid:'290',Name:'Odd',Formula:'t1mod==1'},"
				+ "{ID:'11',IDMarketFixedid:'291',Name:'Even',Formula:'tfmod==0 && t1>1'},{ID:'12',IDMarketFixedid:'292',Name:'1 HC',Formula:'HChf>af'}]}");
			return engine;
		}

		public static CoteaMatchMdjs Match(string marketsId)
		{
			var time = DateTime.UtcNow.Date.AddDays(2).AddHours(18).ToOADate().ToString(CultureInfo.InvariantCulture);
			File.Delete(CoteaFilesPaths.GamesMarketsDirPath + marketsId);
			var schedule = CoteaClientMdjsSchedule.MakeMdjsScheduleFromString("#1#England\n10#Premier League\n100#1#2#Arsenal#Chelsea#A1#" + marketsId + "#" + time + "#1=1.5|=3.2|=4.1");
			return (CoteaMatchMdjs)schedule.Categories[0].Matchs.Single();
		}

		public static string Text(CoteaMatchMdjsWithMarkets markets)
		{
			return string.Join(" ", markets.Markets.Select(m => m.Name + ":" + string.Join(",", m.Odds.Select(o => o.Name + "=" + o.Value))));
		}
	}

	public class MarketsTests
	{
		[Fact]
		public void CachedMarketsAreReadWithTheirNamesAndFromDiskWithinTheirValidity()
		{
			var engine = Odds.Start();
			var markets = new CoteaMatchMdjsWithMarkets(Odds.Match("7701"));
			Assert.True(markets.UpdateMarketsFromMiniString(engine, Odds.Mini));
			Assert.Equal(("active", "0:1"), (markets.Status, markets.Markets[1].Handicap));
			Assert.Equal("1X2:1=1.85,X=3.40,2=4.20 Double chance:1X=1.20,X2=1.10 Corners:Over=2.00", Odds.Text(markets));

			// Names the database knows are left out of the cache, price marks are kept, and odds read
			// without a status are active, so the cache is the text that was read.
			markets.Serialize(engine);
			var file = CoteaFilesPaths.GamesMarketsDirPath + "7701";
			Assert.Equal(Odds.Mini, File.ReadAllText(file));
			var cached = new CoteaMatchMdjsWithMarkets(markets.Match);
			Assert.True(cached.UpdateMarketsFromDisk(engine, 30));
			Assert.Equal((Odds.Text(markets), '-'), (Odds.Text(cached), cached.Markets[0].Odds[1].OddChange));
			File.SetLastWriteTimeUtc(file, DateTime.UtcNow.AddMinutes(-31));
			Assert.False(cached.UpdateMarketsFromDisk(engine, 30));
			Assert.Null(cached.Markets);
			Assert.True(cached.UpdateMarketsFromDisk(engine));

			// A live block status, and an odd before any market, which fails the read.
			Assert.True(cached.UpdateMarketsFromMiniString(engine, "1\n1285\n1#1.85\n\n1288\n1#9"));
			Assert.Equal((true, 1), (cached.IsLiveBlocked, cached.Markets.Count));
			Assert.False(cached.UpdateMarketsFromMiniString(engine, "0\n1#1.85\n1285"));
		}

		[Fact]
		public void TheLiveFeedGivesTheMarketsOfTheDatabaseAndBlockedOddsAreRemoved()
		{
			var engine = Odds.Start();
			var markets = new CoteaMatchMdjsWithMarkets(Odds.Match("7702"));
			// The double chance market comes first in the feed, a market and an odd unknown to the
			// database are skipped, and the prices are hundredths.
			Assert.True(markets.UpdateMarketsFromWeb(engine, "{matches:{e2:{a:14,b:0,esitoList:[{id:1,value:120,status:0}]},"
				+ "e1:{a:3,b:0,esitoList:[{id:1,value:185,status:1},{id:2,value:340,status:0},{id:3,value:'420',status:1},{id:9,value:100,status:1}]},"
				+ "e3:{a:99,b:1,esitoList:[{id:1,value:200,status:1}]}}}"));
			Assert.Equal("1X2:1=1.85,X=3.4,2=4.2 Double chance:1X=1.2", Odds.Text(markets));
			Assert.Equal(new[] { "1", "b", "1", "b" }, markets.Odds.Select(o => o.Status));
			markets.RemoveBlockedOdds();
			Assert.Equal("1X2:1=1.85,2=4.2", Odds.Text(markets));
			Assert.False(markets.UpdateMarketsFromWeb(engine, "{matches:{e3:{a:99,b:1,esitoList:[]}}}"));
		}

		[Fact]
		public void APriceIsMarkedUpOrDownAgainstTheCachedOneWhateverItsDecimalSeparator()
		{
			CoteaMatchMdjsWithMarkets.OddChangeUpdate("1,90", "1.85", out char change, '0');
			Assert.Equal('+', change);
			CoteaMatchMdjsWithMarkets.OddChangeUpdate("1.80", "1٫85", out change, '0');
			Assert.Equal('-', change);
			// An equal or missing price keeps the previous mark.
			CoteaMatchMdjsWithMarkets.OddChangeUpdate("1.85", "1.85", out change, '+');
			Assert.Equal('+', change);
			CoteaMatchMdjsWithMarkets.OddChangeUpdate("", "1.85", out change, '-');
			Assert.Equal('-', change);
		}
	}
}
