using System;
using System.Linq;
using TORTEZO.Framework.Base.Cotea;
using Xunit;

namespace Cotea.Tests
{
	public class BetSlipTests
	{
		[Fact]
		public void OddsClickedOnTwoMarketsMakeASlipThatIsSavedAndReadBack()
		{
			var engine = Odds.Start();
			var markets = new CoteaMatchMdjsWithMarkets(Odds.Match("7801"));
			markets.UpdateMarketsFromMiniString(engine, Odds.Mini);
			var pick = CoteaBetPicks.Create(markets.Match);

			CoteaTools.UpdateDataAfterOddClick(pick, markets, "285", "1", out int index, out bool updated);
			Assert.Equal((0, true, "1.85"), (index, updated, pick.Markets[0].Odd.Value));
			CoteaTools.UpdateDataAfterOddClick(pick, markets, "285", "3", out index, out updated);
			Assert.Equal((0, false, "4.20"), (index, updated, pick.Markets.Single().Odd.Value));
			// Odd "1" is also in the double chance market: the clicked market's odd is taken.
			CoteaTools.UpdateDataAfterOddClick(pick, markets, "288", "1", out index, out updated);
			Assert.Equal((1, true, "1X", "1.20"), (index, updated, pick.Markets[1].Odd.Name, pick.Markets[1].Odd.Value));
			// The same odd clicked again takes its market off the slip.
			CoteaTools.UpdateDataAfterOddClick(pick, markets, "285", "3", out index, out updated);
			Assert.Equal((0, true, "288"), (index, updated, pick.Markets.Single().FixedID));

			var saved = pick.AllToString();
			Assert.EndsWith("#10#7801#en#Double chance$2$288$0:1>1|1X|1.20", saved);
			var back = new CoteaBetPicks(saved);
			Assert.Equal((saved, 10UL, pick.MatchTime), (back.AllToString(), back.BetTournamentID, back.MatchTime));

			// A slip saved in French under other names takes the names of the odds database.
			var french = new CoteaBetPicks("101#3#4#Milan#Inter#B2#True#47545,75#20#7802#fr#Foo$1$285$>2|Nul|3.40@3|Bar|4.20%Baz$2$288$>2|Qux|1.10");
			french.InitData(engine);
			Assert.Equal((101UL, "Inter", "B2", true, "7802", "fr"), (french.MatchID, french.TeamAwayName, french.MatchMdjsCode, french.IsUpcomingLive, french.MatchMarketsID, french.OriginalLanguage));
			Assert.Equal("1X2:X=3.40,2=4.20 Double chance:X2=1.10", string.Join(" ", french.Markets.Select(m => m.Name + ":" + string.Join(",", m.Odds.Select(o => o.Name + "=" + o.Value)))));
			Assert.Equal(DateTime.FromOADate(47545.75).AddHours(1).ToString("dd/MM\nHH:mm"), french.DateMatchStringBetFormat);

			// Each slip counts with its highest odd; an odd without a value counts as 1.
			var empty = new CoteaBetPicks("102#5#6#A#B#C3#False#47545#20#7803#fr#Foo$1$285$>1|1|");
			Assert.Equal(1.2 * 4.2, CoteaTools.OddsMultiplication(new[] { back, french, empty }), 9);
		}

		[Fact]
		public void MarketTypesTwoAndThreeHaveTheirOwnColour()
		{
			Assert.Equal(new[] { "#730009", "#005073", "#435908" }, new[] { '1', '2', '3' }.Select(CoteaTools.GetMarketColor));
			Assert.Equal(new[] { 0, 1, 2 }, new[] { "1", "2", "3" }.Select(CoteaTools.GetMarketColorIndex));
		}
	}
}
