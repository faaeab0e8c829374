/*
 * Builds the other-sports schedule from text in which a two-field line opens a sport and longer
 * lines are its matches. It then checks that a pick made on such a match keeps its sport after
 * being written to text and read back. Empty input, or input that starts with a match, gives null.
 */
using System;
using System.Linq;
using TORTEZO.Framework.Base.Cotea;
using TORTEZO.Framework.Base.Data;
using Xunit;

namespace Cotea.Tests
{
	public class SportsScheduleTests
	{
		[Fact]
		public void TheOtherSportsScheduleListsTheMatchesOfEachSport()
		{
			var engine = Odds.Start();
			// A line of fewer than seven fields is skipped, and reading stops at an empty line.
			("1#Tennis\n5001#Nadal#Federer#Roland Garros#France#T1#47545.5#77\n5002#Alcaraz#Sinner#France Open#France#T2#47545,75\n5003#too#short\n"
				+ "2#Basket\n6001#Lakers#Celtics#NBA#USA#B1#47546.25\n\n3#Golf\n").ToFile(CoteaFilesPaths.CoteaSportsSchduleFilePath);
			// Tennis gets two matches and Basket one: the three-field line is dropped, and the
			// empty line ends reading, so Golf never appears.
			var schedule = MdjsSportsSchedule.MakeInstanceFromFile(CoteaFilesPaths.CoteaSportsSchduleFilePath);

			Assert.Equal(new[] { "1:Tennis", "2:Basket" }, schedule.Sports.Select(s => s.SportID + ":" + s.SportName));
			Assert.Equal(new[] { 2, 1 }, schedule.SportsMatches.Select(l => l.Count));
			var (first, second) = (schedule.SportsMatches[0][0], schedule.SportsMatches[0][1]);
			// The category joins country and competition with a comma; the seventh field is the
			// match time as an OLE Automation number, read with either decimal separator, and an
			// eighth field, when present, is the match id, which is otherwise 0.
			Assert.Equal(("5001", "Nadal", "Federer", "France,Roland Garros", "T1", 77UL, "Tennis", "1"),
				(first.MatchMarketsID, first.TeamHomeName, first.TeamAwayName, first.FullCategoryName, first.MatchMdjsCode, first.MatchID, first.SportName, first.SportId));
			Assert.Equal(("France Open", 0UL, DateTime.FromOADate(47545.75)), (second.FullCategoryName, second.MatchID, second.MatchTime));
			Assert.Equal("Monday 4 March", schedule.SportsMatches[1][0].DateMatchString);

			// A bet on another sport keeps the sport through its text.
			var markets = new CoteaMatchMdjsWithMarkets(first);
			// The market text is loaded first so that the click below can find the odd it names.
			markets.UpdateMarketsFromMiniString(engine, "0\n1300@Winner\n1#1.50@Nadal");
			var pick = CoteaBetPicks.Create(first);
			CoteaTools.UpdateDataAfterOddClick(pick, markets, "300", "1", out _, out _);
			// Rebuilding the pick from AllToString checks that sport id, sport name and category
			// survive its text form.
			pick = new CoteaBetPicks(pick.AllToString());
			Assert.Equal((true, "1", "Tennis", "France,Roland Garros", "Nadal"), (pick.IsNotSoccer, pick.SportId, pick.SportName, pick.FullCategoryName, pick.Markets[0].Odd.Name));

			Assert.Null(MdjsSportsSchedule.MakeInstance(""));
			// A match before any sport fails the whole schedule.
			Assert.Null(MdjsSportsSchedule.MakeInstance("5001#Nadal#Federer#Roland Garros#France#T1#47545.5"));
		}
	}
}
