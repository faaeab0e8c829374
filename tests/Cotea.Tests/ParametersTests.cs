/*
 * Tests that starting the app loads a parameter set into static settings and instance links: user
 * agent, default server, per-host headers, TLS options and prefetch URLs. They also cover a stored
 * server file overriding the passed server, a malformed header entry, reading the last server
 * check date, decimals under a comma locale, and the pause-ads hold. The tests share static state
 * through CoteaApp and files under CoteaFilesPaths, so those that depend on a file write or delete
 * it before calling Start.
 */
using System;
using System.Globalization;
using System.IO;
using TORTEZO.Framework.Base;
using TORTEZO.Framework.Base.Cotea;
using TORTEZO.Framework.Base.Data;
using Xunit;
using Web = TORTEZO.Framework.Base.Web;

namespace Cotea.Tests
{
    public class ParametersTests
    {
        [Fact]
        public void ParametersAreLoadedAndTheServerIsApplied()
        {
            // The stored server file is removed first, because a stored server longer than five
            // characters replaces the one passed to Start, as the next test shows.
            File.Delete(CoteaFilesPaths.DefaultServerFilePath);
            var engine = CoteaApp.Start("fr", "http://127.0.0.1:5100");
            var parameters = engine.CoteaParameter;

            Assert.Equal("CoteaTests/1.0", Web.Extension.DefaultUserAgent);
            Assert.Equal("http://127.0.0.1:5100", Web.Extension.DefaultUrl);
            // The expected values are those of the parameter set Start uses when none is passed;
            // the header map is keyed by host name, then by header name.
            Assert.Equal(120, CoteaParameters.GameOldAgeInMinutesGlobal);
            Assert.Equal("1", CoteaParameters.HostNamesHeaders["api"]["X-A"]);
            Assert.Equal("2", CoteaParameters.HostNamesHeaders["web"]["X-B"]);
            Assert.Equal(new[] { "TLSv1.2", "TLSv1.3" }, OkHttpBuilderParam.ConnectionSpecTlsParam);
            Assert.Equal(29, OkHttpBuilderParam.MinimumAndroidVersionToInitTls13);
            Assert.Equal(2, OkHttpBuilderParam.PreFetchUrls["home"].Count);
            // The jobs link and the schedule URL are built from the server that was applied, so
            // they follow whichever server wins.
            Assert.Equal("http://127.0.0.1:5100/jobs", parameters.CoteaJobsLink);
            // With a null version the v query value is left empty.
            Assert.Equal("http://127.0.0.1:5100/GetSchedule?l=fr&v=", CoteaParameters.MdjsSchduleUrl(null));
        }

        [Fact]
        public void TheStoredServerOverridesTheDefaultOnlyWhenLongerThanFiveCharacters()
        {
            "http://127.0.0.1:5200".ToFile(CoteaFilesPaths.DefaultServerFilePath);
            // The stored server is longer than five characters, so it wins over the server passed
            // here, and the jobs link is built from it.
            var engine = CoteaApp.Start("fr", "http://127.0.0.1:5100");
            Assert.Equal("http://127.0.0.1:5200", AppParamaters.defaultserver);
            Assert.Equal("http://127.0.0.1:5200/jobs", engine.CoteaParameter.CoteaJobsLink);

            "short".ToFile(CoteaFilesPaths.DefaultServerFilePath);
            // "short" has only five characters, so it is ignored and the passed server is kept;
            // the file is then deleted so later tests start without it.
            CoteaApp.Start("fr", "http://127.0.0.1:5100");
            Assert.Equal("http://127.0.0.1:5100", AppParamaters.defaultserver);
            File.Delete(CoteaFilesPaths.DefaultServerFilePath);
        }

        [Fact]
        public void AMalformedHeaderEntryDropsTheRemainingEntriesButTheServerIsStillApplied()
        {
            // Parameters returns the default set for the given server as a map that can be edited
            // before it is handed to Start.
            var parameters = CoteaApp.Parameters("http://127.0.0.1:5100");
            // Entries are separated by ENTRY and written as host#name$value; the second entry has
            // neither separator, so only api ends up in the map, yet the server below is still
            // applied.
            parameters["HeadersEntries"] = "api#Accept$jsonENTRYbroken";
            CoteaApp.Start("fr", "http://127.0.0.1:5100", parameters);
            Assert.True(CoteaParameters.HostNamesHeaders.ContainsKey("api"));
            Assert.Single(CoteaParameters.HostNamesHeaders);
            Assert.Equal("http://127.0.0.1:5100", Web.Extension.DefaultUrl);
        }

        [Fact]
        public void LastServerCheckDateIsReadFromItsFileWhileFresh()
        {
            // The cached date is reset so that GetLastServerCheckDate reads the file instead of
            // returning a value kept from an earlier call.
            CoteaParameters.LastServerCheckDate = default;
            var written = new DateTime(2026, 12, 1, 10, 30, 0);
            // The date is stored as an OLE Automation number with a decimal comma and must read
            // back within one second.
            written.ToOADate().ToString().Replace(".", ",").ToFile(CoteaFilesPaths.LastServerCheckDateFilePath);
            Assert.Equal(written, CoteaParameters.GetLastServerCheckDate(), TimeSpan.FromSeconds(1));

            // Without the file the check is taken as 900 minutes overdue.
            CoteaParameters.LastServerCheckDate = default;
            File.Delete(CoteaFilesPaths.LastServerCheckDateFilePath);
            // The five-second tolerance covers the time between the call and the UtcNow taken for
            // the comparison.
            Assert.Equal(DateTime.UtcNow.AddMinutes(-900), CoteaParameters.GetLastServerCheckDate(), TimeSpan.FromSeconds(5));
        }

        [Fact]
        public void FractionalValuesReadTheSameUnderALocaleWithADecimalComma()
        {
            var culture = CultureInfo.CurrentCulture;
            // A clone of the invariant culture with comma decimals and dot grouping would misread
            // "1.5" if values were parsed with the current culture; the assertions expect the dot
            // to be taken as a decimal point.
            var comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            comma.NumberFormat.NumberDecimalSeparator = ",";
            comma.NumberFormat.NumberGroupSeparator = ".";
            var parameters = CoteaApp.Parameters("http://127.0.0.1:5100");
            // The first #-field of this value becomes AdmobTimeInHours; the interval value has
            // three |-fields, of which 7.5 is read as Max and 0.5 as Valeur.
            parameters["AdmobParameters"] = "1.5#26#1#0#app#rect";
            parameters["GameMarketsDefaultValidityInMinutes"] = "2.5";
            parameters["GameLiveMarketsValidityIntervalsInMinutes"] = "0|7.5|0.5";
            try
            {
                CultureInfo.CurrentCulture = comma;
                var loaded = CoteaApp.Start("fr", "http://127.0.0.1:5100", parameters).CoteaParameter;
                var interval = loaded.GameLiveMarketsValidityIntervalsInMinutes[0];
                Assert.Equal((1.5, 2.5, 7.5, 0.5), (loaded.AdmobTimeInHours, loaded.GameMarketsDefaultValidityInMinutes, interval.Max, interval.Valeur));
            }
            finally
            {
                // Restoring the culture in finally keeps the comma locale out of later tests, even
                // when an assertion fails.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void PauseAdsAreHeldForFiveSeconds()
        {
            var parameters = CoteaApp.Start().CoteaParameter;
            Assert.True(parameters.ISCanLaunchPauseAds);
            // Only the immediate effect is checked: the flag turns false as soon as the hold
            // starts.
            parameters.HoldPauseAds();
            Assert.False(parameters.ISCanLaunchPauseAds);
        }
    }
}
