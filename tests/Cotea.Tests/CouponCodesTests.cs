/*
 * Checks that saved coupon codes fill the static CoteaCouponCodes table only while it is empty,
 * and that a schedule gives each match the code stored under its markets id.
 */
using System;
using System.Globalization;
using System.Linq;
using TORTEZO.Framework.Base.Cotea;
using TORTEZO.Framework.Base.Data;
using Xunit;

namespace Cotea.Tests
{
	public class CouponCodesTests
	{
		[Fact]
		public void SavedCouponCodesAreLoadedOnceAndGivenToTheMatchesOfTheSchedule()
		{
			CoteaApp.Start("fr");
			// The table is static and shared between tests, so it is emptied first to make the
			// load read the file, and emptied again at the end.
			CoteaCouponCodes.CouponCodes.Clear();
			"46000,5@60#AB@5001#CD@5002".ToFile("CouponCodes".MakeAndroidPath());
			CoteaCouponCodes.LoadCouponsLocal();
			Assert.Equal(new[] { "5001:AB", "5002:CD" }, CoteaCouponCodes.CouponCodes.Select(c => c.Key + ":" + c.Value));
			Assert.Equal(DateTime.FromOADate(46000.5), CoteaCouponCodes.UpdateDate);
			// Codes already in memory are not read again.
			"46000.5@60#EF@5001".ToFile("CouponCodes".MakeAndroidPath());
			CoteaCouponCodes.LoadCouponsLocal();
			Assert.Equal("AB", CoteaCouponCodes.CouponCodes[5001]);

			// A markets id without a code, or that is not a number, leaves the match without one.
			var time = DateTime.UtcNow.AddDays(1).ToOADate().ToString(CultureInfo.InvariantCulture);
			var schedule = CoteaClientMdjsSchedule.MakeMdjsScheduleFromString("#1#England\n10#Premier League\n"
				+ string.Concat(new[] { "5002", "5003", "x12" }.Select((id, i) => i + "#1#2#A#B#A1#" + id + "#" + time + "#1=1|=2|=3\n")));
			// Matches 0, 1 and 2 carry markets ids 5002, 5003 and x12, so ordered by id they get
			// CD, no code and no code.
			Assert.Equal(new[] { "CD", null, null }, schedule.Categories[0].Matchs.Cast<CoteaMatchMdjs>().OrderBy(m => m.MatchID).Select(m => m.MatchCouponCode));
			CoteaCouponCodes.CouponCodes.Clear();
		}
	}
}
