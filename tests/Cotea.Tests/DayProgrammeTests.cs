using System;
using System.IO;
using System.Linq;
using TORTEZO.Framework.Base.Cotea;
using Xunit;

namespace Cotea.Tests
{
	public class DayProgrammeTests
	{
		static readonly DateTime Day = new DateTime(2030, 5, 6);

		/// <summary>
		/// Missing ids 7 and 9; the Premier League comes twice, once with an MDJS match; times as
		/// two base-'A' letters ("SM" is 18:12) or OLE dates with either decimal separator.
		/// </summary>
		static readonly string Text = "7#9\n#1#England\n10#Premier League\n7#1#2#Arsenal#Chelsea#SM\n"
			+ "8#3#4#Liverpool#Everton#" + Day.AddHours(15).ToOADate().ToString().Replace('.', ',') + "\n"
			+ "10#Premier League\n9#5#6#Spurs#Fulham#A1#5001#" + Day.AddHours(20).ToOADate() + "#1=1.5|=3.2|=4.1\n"
			+ "#2#Italy\n20#Serie A\n11#7#8#Roma#Lazio#TA\n\n12#9#10#Never#Read#TA\n";

		[Fact]
		public void ADayProgrammeMergesItsTournamentsAndKeepsItsFavourites()
		{
			CoteaApp.Start("fr");
			File.Delete(CoteaFilesPaths.FavoriteGamesIDsDirPath + Day.ToOADate());
			var day = CoteaClientNormalSchedule.MakeClientProgrammeFromString(Text, Day);
			day.LoadMatchsAndTournamentsList(true);

			Assert.Equal(new[] { "England", "Italy" }, day.Categories.Select(c => c.Name));
			Assert.Equal(new ulong[] { 10, 20 }, day.Tournaments.Select(t => t.TournamentID));
			Assert.Equal(new ulong[] { 9, 7, 8, 11 }, day.Matchs.Select(m => m.MatchID));
			Assert.Equal(new[] { "21:00", "19:12", "16:00", "20:00" }, day.Matchs.Select(m => m.MatchHourString));
			Assert.Equal(new[] { true, true, false, false }, day.Matchs.Select(m => m.IsMissing));
			Assert.Equal((4, 1, 0), (day.TotalGamesnumber, day.TotalGamesMdjsNumber, day.TotalGamesFavoriteNumber));

			day.UpdateFavoriteGames(8, false);
			day.UpdateFavoriteGames(11, false);
			day.UpdateFavoriteGames(8, true);
			// An id that is not in the programme changes nothing.
			day.UpdateFavoriteGames(99, false);
			Assert.Equal(1, day.TotalGamesFavoriteNumber);

			var path = Path.Combine(CoteaApp.Home, "day.txt");
			File.WriteAllText(path, Text);
			var again = CoteaClientNormalSchedule.MakeClientProgrammeFromFile(path, Day);
			again.LoadMatchsAndTournamentsList(true);
			Assert.Equal(new ulong[] { 11 }, again.Matchs.Where(m => m.IsFavorite).Select(m => m.MatchID));
			Assert.Equal(1, again.TotalGamesFavoriteNumber);
			// Another day has favourites of its own.
			var other = CoteaClientNormalSchedule.MakeClientProgrammeFromString(Text, Day.AddDays(1));
			other.LoadMatchsAndTournamentsList(true);
			Assert.Equal(0, other.TotalGamesFavoriteNumber);
		}
	}
}
