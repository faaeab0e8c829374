/*
 * Checks that a user is parsed from a #-separated line whose last field holds @-separated
 * counters, and that it is written back and saved with its tickets into CoteaApp.SavedUsers. It
 * also checks that CoteaAuthInterfaceEmpty signs in a fixed user without data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.eltalin.cotea;
using TORTEZO.Framework.Base.Cotea;
using Xunit;

namespace Cotea.Tests
{
	public class UsersTests
	{
		[Fact]
		public void AUserIsReadWrittenAndSavedWithItsTickets()
		{
			var engine = CoteaApp.Start("fr");
			// The counters are server id, score, rank, ticket count, won and lost tickets, and won
			// and lost bets.
			var user = R33CoteaUser.Deserialize("fb1#Ali#http://127.0.0.1:1/a.png#ali@mail.test#tok#srv@120@3@9@4@5@11@12");
			Assert.Equal(("fb1", "Ali", "ali@mail.test", "tok", true), (user.FirebaseID, user.Name, user.Email, user.LoginToken, user.ValideData()));
			Assert.Equal(("srv", "120", "3", "4", "5", "11", "12"), (user.Data.ServerId, user.Data.Score, user.Data.Rank, user.Data.TotalWonTickets, user.Data.TotalLostTickets, user.Data.TotalWonBets, user.Data.TotalLostBets));
			// The ticket count is the length of the ticket list.
			Assert.Equal("fb1#Ali#http://127.0.0.1:1/a.png#ali@mail.test#tok#srv@120@3@0@4@5@11@12", user.ToString());
			// Without tickets nothing is saved.
			Assert.False(user.SaveUser(engine));

			var tickets = new List<CoteaUserTicket>
			{
				new CoteaUserTicket { ID = 7, Status = 1, BetsCount = 3, Odds = 2.345, DateSubmit = new DateTime(2000, 1, 1, 12, 0, 0) },
				new CoteaUserTicket { ID = 8, Status = 2, BetsCount = 1, Odds = 1.5 },
			};
			// MakeUserData takes the ticket count from the list, giving 2, and with a rank field
			// of 0 Rank reads #.
			user.Data = R33UserCoteaData.MakeUserData("srv@130@0@2@5@5@12@12", tickets);
			Assert.Equal(("2", "#"), (user.Data.TotalTickets, user.Data.Rank));
			Assert.True(user.SaveUser(engine));
			// SavedUsers records a save as user rows and ticket rows. User row 1 holds the login
			// data and row 2 the counters. A ticket row stores DateSubmit as an OLE Automation
			// number, 0 when it is unset, and rounds Odds to two places, so 2.345 becomes 2.35.
			var (users, rows) = CoteaApp.SavedUsers[0];
			Assert.Equal(new[] { "1:" + user.LoginDataToString(), "2:srv@130@0@2@5@5@12@12" }, users.Select(u => u["Id"] + ":" + u["Data"]));
			Assert.Equal(new[] { "7,36526.5,3,2.35,1", "8,0,1,1.5,2" }, rows.Select(t => string.Join(",", t["ID"], t["DateSubmit"], t["GameCount"], t["Odds"], t["Status"])));

			// A server id alone gives zero counters; too few fields give no user.
			Assert.Equal("s@0@0@0@0@0@0@0", R33UserCoteaData.MakeUserData("s").ToString());
			Assert.Null(R33CoteaUser.Deserialize("fb1#Ali#photo"));
		}

		[Fact]
		public void TheSignInStandInSignsInItsSampleUser()
		{
			R33CoteaUser signedIn = null;
			var auth = new CoteaAuthInterfaceEmpty(null);
			// This first Login runs before any handler is attached, so only the second call sets
			// signedIn.
			auth.Login();
			auth.OnSignIn += u => signedIn = u;
			auth.Login();
			Assert.Equal(("Sample User", "sample.user@example.com", null), (signedIn.Name, signedIn.Email, signedIn.Data));
			// It has no login token, so its data are not valid.
			Assert.False(signedIn.ValideData());
		}
	}
}
