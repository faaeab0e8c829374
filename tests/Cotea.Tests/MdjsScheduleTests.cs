/*
 * Builds an MDJS schedule text relative to the current UTC time and checks how it is parsed,
 * grouped by day, validated and updated. Each test restarts the engine through CoteaApp.Start,
 * whose 60-minute time zone difference shows in local match times. The schedule holds upcoming
 * matches on two days and one live match, so grouping, live ids and what Update removes can be
 * traced to known match ids.
 */
using System;
using System.IO;
using System.Linq;
using com.eltalin.cotea;
using TORTEZO.Framework.Base.Cotea;
using Xunit;

namespace Cotea.Tests
{
    public class MdjsScheduleTests
    {
        /// <summary>
        /// The invariant culture keeps a dot as the decimal separator whatever the thread culture,
        /// so the OLE dates read back the same.
        /// </summary>
        static string OA(DateTime d) => d.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// Two categories with a tournament each: two upcoming matches on two days, a live match,
        /// then an empty line after which nothing is read.
        /// </summary>
        public static string Schedule()
        {
            var tomorrow = DateTime.UtcNow.Date.AddDays(1).AddHours(18);
            // The L before 102 marks the live match, and the +, = or - before each price is read
            // back as that price's change mark.
            return "#1#England\n10#Premier League\n"
                + "100#1#2#Arsenal#Chelsea#A1#5001#" + OA(tomorrow) + "#1+1.5|=3.2|-4.1#f1#f2\n"
                + "101#3#4#Liverpool#Everton#A2#5002#" + OA(tomorrow.AddDays(1)) + "#2=2.0|=3.0|=3.5\n"
                + "#2#Italy\n20#Serie A\n"
                + "L102#5#6#Milan#Inter#A3#5003#" + OA(DateTime.UtcNow.AddMinutes(-30)) + "#1=1.1|=2.2|=3.3\n"
                + "103#7#8#Roma#Lazio#A4#5004#" + OA(tomorrow) + "#1=1.9|=3.1|=4.0\n"
                + "\n104#9#10#Never#Read#A5#5005#" + OA(tomorrow) + "#1=1|=1|=1\n";
        }

        [Fact]
        public void AScheduleIsGroupedByDayWithTheAllDaysEntryAndLiveMatchesApart()
        {
            CoteaApp.Start("en");
            var schedule = CoteaClientMdjsSchedule.MakeMdjsScheduleFromString(Schedule());

            Assert.Equal(new[] { "England", "Italy" }, schedule.Categories.Select(c => c.Name));
            Assert.Equal(new ulong[] { 102 }, schedule.GetLiveGameIds());
            // The "all days" entry sorts first, then tomorrow and the day after.
            Assert.Equal(3, schedule.Dates.Count);
            var all = schedule.Dates.First();
            Assert.Equal(LanguageResources.Alldays, all.DateString);
            // Matches 100, 101 and 103 count here: the live 102 is kept apart and 104 comes after
            // the empty line.
            Assert.Equal(3, all.MatchsCount);
            var tomorrow = schedule.Dates.ElementAt(1);
            Assert.Equal(LanguageResources.Alltournamanets, tomorrow.Categories[0].Name);
            Assert.Equal(new ulong[] { 100, 103 }, tomorrow.Matchs.Select(m => m.MatchID).OrderBy(id => id));
            var arsenal = (CoteaMatchMdjs)tomorrow.Matchs.First(m => m.MatchID == 100);
            Assert.Equal(("1.5", '+', "4.1", '-'), (arsenal.Odd1Value, arsenal.Odd1Change, arsenal.Odd2Value, arsenal.Odd2Change));
            // Match 101 gives no flags, and its away flag is 4, the value given just before the
            // team names.
            Assert.Equal(("f1", "4"), (arsenal.TeamHomeFlag, ((CoteaMatchMdjs)schedule.Dates.ElementAt(2).Matchs.Single()).TeamAwayFlag));
            // 18:00 UTC plus the 60 minutes set by CoteaApp.Start gives 19:00 local.
            Assert.Equal(tomorrow.DayTarget.AddHours(19), arsenal.MatchTimeLocal);
        }

        [Fact]
        public void AScheduleFileReadsLikeItsTextAndIsValidOnceVersioned()
        {
            CoteaApp.Start("fr");
            var path = Path.Combine(CoteaApp.Home, "schedule.txt");
            File.WriteAllText(path, Schedule());
            var schedule = CoteaClientMdjsSchedule.MakeMdjsScheduleFromFile(path);
            Assert.Equal(2, schedule.Categories.Count);
            // A schedule read from text has no version and is not valid until one is set.
            Assert.False(CoteaClientMdjsSchedule.IsValidSchedule(schedule));
            schedule.Version = 45000.5;
            Assert.True(CoteaClientMdjsSchedule.IsValidSchedule(schedule));
            Assert.False(CoteaClientMdjsSchedule.IsValidSchedule(CoteaClientMdjsSchedule.MakeMdjsScheduleFromString("\n#1#England")));
        }

        [Fact]
        public void UpdateRemovesEndedLiveMatchesAndPrunesStartedOnesWhenUpToDate()
        {
            CoteaApp.Start("fr");
            var schedule = CoteaClientMdjsSchedule.MakeMdjsScheduleFromString(Schedule());
            // Update returns false when nothing changes, and true once the ended live match is
            // removed.
            Assert.False(schedule.Update(false));
            schedule.LiveMdjsMatch[0].Score = new CoteaMatchScore { IsEnded = true };
            Assert.True(schedule.Update(false));
            Assert.Empty(schedule.LiveMdjsMatch);

            var tomorrow = schedule.Dates.ElementAt(1).Matchs.First();
            // Moving a match five minutes into the past makes Update(true) drop it from its day.
            tomorrow.MatchTime = DateTime.UtcNow.AddMinutes(-5);
            Assert.True(schedule.Update(true));
            Assert.DoesNotContain(schedule.Dates.ElementAt(1).Matchs, m => m.MatchID == tomorrow.MatchID);
        }
    }
}
