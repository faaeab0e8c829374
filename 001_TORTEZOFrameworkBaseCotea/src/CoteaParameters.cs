/*
 * Turns a flat map of setting names to text into typed settings and builds server URLs from them.
 * The constructor asks the engine for the map, and LoadFromDictionnaryToParameters reads each key
 * through small helpers that fall back to an empty string, 0 or false. The loader then splits
 * packed values on '#', '@' and '$', fills the ad settings, and rewrites the language markers in
 * links. SetServer takes a loaded instance and pushes network settings and per-host headers into
 * shared static state. It may then replace AppParamaters.defaultserver with a value stored on
 * disk, and only after that swaps the "SERVER" placeholder in links for the final server. The
 * static URL builders read defaultserver when they are called, so their results depend on what
 * SetServer left there.
 */
using com.eltalin.cotea;
using TORTEZO.Framework.Base.Data;
using TORTEZO.Framework.Base.Log;
using TORTEZO.Framework.Base.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using TORTEZO.Framework.Base;
using System.IO;
using System.Reflection;
using System.Globalization;

namespace TORTEZO.Framework.Base.Cotea
{
    /// <summary>
    /// Holds the loaded settings; most public properties are filled once by
    /// LoadFromDictionnaryToParameters, and some link properties are rewritten afterwards by the
    /// language switch and by SetServer.
    /// </summary>
    public class CoteaParameters : AppParamaters
    {

        /// <summary>
        /// When true, only GetLoginUrl, GetSubmitUrl and GetTicketBetsUrl go to a fixed local
        /// address; every other builder still uses defaultserver.
        /// </summary>
        public static bool ISLocalHost = false;
        /// <summary>
        /// Static copy of GameOldAgeInMinutes for code that has no instance; it stays 0 until
        /// SetServer runs.
        /// </summary>
        public static double GameOldAgeInMinutesGlobal;

        /// <summary>
        /// Outer key is the id from GetEntryHeader and the value is that entry's header map;
        /// SetServer replaces the whole map on each call.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> HostNamesHeaders;

        /// <summary>
        /// Cache for GetLastServerCheckDate; default(DateTime) means the value has not been read
        /// yet.
        /// </summary>
        public static DateTime LastServerCheckDate;

        public static bool CategoriesLogosAvailable;
        public static bool TournamentsLogosAvailable;

        /// <summary>
        /// Starts at default(DateTime), so ISCanLaunchPauseAds is true until HoldPauseAds is first
        /// called.
        /// </summary>
        private DateTime LastFakePause;

        /// <summary>
        /// Backing stores for the write-only properties further down;
        /// LoadFromDictionnaryToParameters fills them only through those setters.
        /// </summary>
        private string listLinkSportradarMatches;
        private string stringTicketCanceled;
        private string stringTicketWithdrawn;
        private string stringTicketLoser;
        private string stringTicketWinner;
        private string linkVerifyTicketApi;
        private string apiMarketsLink;
        private string linkGamesSchedule;
        private double gamesScheduleValidityInMinutes;
        private double gamesScheduleTodayLocalValidityMultiplicator;
        private double gamesScheduleTodaySaveValidityMultiplicator;
        private double gamesScheduleFutureValidityMultiplicator;
        private long gameSchedulesUpdateIntervalInMillSeconds;
        private double gameOldAgeUpComingLiveInMinutes;
        private double periodBetweenInterstitialsInSeconds;
        private string queryGamesFromTournament;
        private string marketsLink2;
        private bool goMarketsWay2;
        private string qrContentHeader;
        private string qrBetContentHeader;
        private string qrMontantContentHeader;
        private string qrReminderResource;
        /// <summary>
        /// The loader assigns QrCodeMaxGames from GetIntFromDictionary, so this 30 is replaced by
        /// the map's value, or by 0 when the key is missing or not an integer.
        /// </summary>
        private int qrCodeMaxGames = 30;

        /// <summary>
        /// Public fields filled by GetBoolFromDictionary, so they become true only for text that
        /// bool.TryParse accepts as true, such as "true" or "True"; "1" gives false.
        /// </summary>
        public bool ReplaceValuesInQrGeneration;
        public bool ReplaceNamesInQrGeneration;

        /// <summary>
        /// Strictly more than 5 seconds must pass since the last hold. Example: after HoldPauseAds
        /// at time t, this is false at t+3 s and true at t+6 s.
        /// </summary>
        public bool ISCanLaunchPauseAds
        {
            get
            {
                return (DateTime.UtcNow - LastFakePause).TotalSeconds > 5;
            }
        }

        /// <summary>
        /// Records the current UTC time, which blocks ISCanLaunchPauseAds for the next 5 seconds.
        /// </summary>
        public void HoldPauseAds()
        {
            LastFakePause = DateTime.UtcNow;
        }

        /// <summary>
        /// Reads defaultserver at call time, so calling before SetServer gives the unreplaced
        /// server.
        /// </summary>
        public static string GetCouponUrl()
        {
            return AppParamaters.defaultserver + "/Static.8";
        }

        /// <summary>
        /// Arguments are appended as given, so callers must pass text already fit for a query
        /// string. Example: account "a1", bets "b", amount "100", version "2" gives server +
        /// "/GetQr?A=a1&amp;B=b&amp;M=100&amp;V=2".
        /// </summary>
        public string GetR33QrCodeUrl(string account, string bets, string amount, string version)
        {
            return AppParamaters.defaultserver + "/GetQr?A=" + account + "&B=" + bets + "&M=" + amount + "&V=" + version;
        }

        /// <summary>
        /// Uses the same four query keys as GetR33QrCodeUrl but a different endpoint, so any change
        /// to the query format must be made in both.
        /// </summary>
        public string GetR33QrCodeData(string account, string bets, string amount, string version)
        {
            return AppParamaters.defaultserver + "/GetQrInfoJ?A=" + account + "&B=" + bets + "&M=" + amount + "&V=" + version;
        }

        /// <summary>
        /// Only the base address depends on ISLocalHost; the "/Login" path is the same in both
        /// cases.
        /// </summary>
        public static string GetLoginUrl()
        {
            return (ISLocalHost ? "http://192.168.1.6:45461" : AppParamaters.defaultserver) + "/Login";
        }

        public static string GetSubmitUrl()
        {
            return (ISLocalHost ? "http://192.168.1.6:45461" : AppParamaters.defaultserver) + "/SubmitTicket";
        }

        /// <summary>
        /// ticketId is appended unchanged after "A=".
        /// </summary>
        public static string GetTicketBetsUrl(string ticketId)
        {
            return (ISLocalHost ? "http://192.168.1.6:45461" : AppParamaters.defaultserver) + "/GetTicketMatchs?A=" + ticketId;
        }

        /// <summary>
        /// A null version becomes an empty "v=" value, because a null Nullable&lt;double&gt;
        /// formats as an empty string. The language label is read from LanguageResources at call
        /// time.
        /// </summary>
        public static string MdjsSchduleUrl(double? version)
        {
            return AppParamaters.defaultserver + "/GetSchedule?l=" + LanguageResources.CurrentLangageLabel + "&v=" + version.ToString();
        }

        /// <summary>
        /// Both numbers use double.ToString() with its default formatting, and the language label
        /// comes first in the query.
        /// </summary>
        public static string NormalSchduleUrl(double date, double timeZoneOffset)
        {
            return AppParamaters.defaultserver + "/GetNSchedule?l=" + LanguageResources.CurrentLangageLabel + "&z=" + timeZoneOffset.ToString() + "&t=" + date.ToString();
        }

        /// <summary>
        /// Adds "&amp;a=0" only when no markets file for match.MatchMarketsID exists under
        /// GamesMarketsDirPath. Example: with id "77", version 3 and no local file, the result is
        /// server + "/GetMarket?m=77&amp;v=3&amp;a=0"; with the file present, it ends at
        /// "&amp;v=3".
        /// </summary>
        public static string MdjsMarketUrl(CoteaMatchMdjsBase match, double version)
        {
            bool marketsFileExists = File.Exists(CoteaFilesPaths.GamesMarketsDirPath + match.MatchMarketsID);
            return AppParamaters.defaultserver + "/GetMarket?m=" + match.MatchMarketsID + "&v=" + version.ToString() + (marketsFileExists ? "" : "&a=0");
        }

        /// <summary>
        /// marketId is appended unchanged; unlike MdjsMarketUrl, this URL does not depend on any
        /// local file.
        /// </summary>
        public static string MdjsUploadMarketUrl(string marketId)
        {
            return AppParamaters.defaultserver + "/SendMarket?m=" + marketId;
        }

        public static string GetScoreUrl(string date)
        {
            return AppParamaters.defaultserver + "/GetScore?d=" + date;
        }

        public static string GetSportScheduleUrl()
        {
            return AppParamaters.defaultserver + "/GetSports";
        }

        /// <summary>
        /// sportId is joined with a dot, not a query key, for example server + "/LogoSports.5" for
        /// id "5".
        /// </summary>
        public static string GetSportLogoUrl(string sportId)
        {
            return AppParamaters.defaultserver + "/LogoSports." + sportId;
        }

        /// <summary>
        /// The 120 only lasts until the loader runs; LoadFromDictionnaryToParameters overwrites it,
        /// with 0 when the key is missing or not a number.
        /// </summary>
        public double MinutesToGoDropBoxMdjsSchedule { get; set; } = 120;

        /// <summary>
        /// These are public fields, not properties, so the reflection pass in SetServer never
        /// replaces "SERVER" inside them.
        /// </summary>
        public string URLSisalTicketImage = "";
        public string URLSisalTicketImageMethod = "";
        public string ToBeReplacedInSisalTicketImageRequest = "";
        public string ReplacementInSisalTicketImageRequest = "";



        /// <summary>
        /// Each of these starting values is overwritten by the loader. A missing or unparsable key
        /// gives 0, an empty string or false, not the value written here.
        /// </summary>
        public double RecentQrLifeDurationInSeconds = 10;

        /// <summary>
        /// All four indexes are reassigned through GetIntFromDictionary, so a missing key leaves 0
        /// rather than these numbers.
        /// </summary>
        public int OddsValueIndex = 36;
        public int MarketNameIndex = 23;
        public int OddNameIndex = 21;
        public int MatchNameIndex = 20;
        public string SuccessJsonTokePAthForQrResponse = "";
        public string SisalExpirationDateFormat = "";
        public string SisalTicketResultUrl = "";
        public string ResultFromTicketSisalResponseJsonPath = "";

        public string SisalLiveMarketsUrl = "";

        public string SisalMarketsUrl = "";
        public string SisalMarketDataExtraction = "";

        /// <summary>
        /// These start true, but the loader sets them to false unless the map holds text that
        /// bool.TryParse reads as true.
        /// </summary>
        public bool ReplaceValuesInImageQrGeneration = true;
        public bool ReplaceNamesInImageQrGeneration = true;
        public int VerifyCouponCharsNumber = 20;
        public int VerifyCouponButtonsPerRow = 9;
        public string VerifyCouponClavierContent = "";
        public string FullScreenAdHtmlContent = "";
        public long DurationTillAllowBAckPressInSeconds = 7;
        public long DurationToHideAfterAllowBAckPressInSeconds = 3;
        public double CustomAdPeriodInMinutes = 180;
        public long CustomAdAndNormalAdPeriodInMinutes = 1;

        /// <summary>
        /// Loading happens once, here, from the map that engine.GetParametersFunction returns.
        /// SetServer is a separate step that callers run with this instance.
        /// </summary>
        public CoteaParameters(CoteaEngine engine)
        {
            LoadFromDictionnaryToParameters(engine.GetParametersFunction());
        }


        /// <summary>
        /// Reads every known key from the map, with the key named by nameof, so renaming a property
        /// also changes the key it reads. It then parses the packed ad settings, applies defaults
        /// for zero values, and rewrites language markers in links. Keys not present give empty
        /// strings, 0 or false.
        /// </summary>
        public void LoadFromDictionnaryToParameters(IDictionary<string, string> stringsParameters)
        {

            // These two are used later by SetServer, for the user agent and for the per-host
            // header table.
            DefaultUserAgent = GetStringFromDictionary(stringsParameters, "DefaultUserAgent");
            HeadersEntries = GetStringFromDictionary(stringsParameters, "HeadersEntries");


            CoteaJobsLink = GetStringFromDictionary(stringsParameters, nameof(CoteaJobsLink));

            CoteaClientProgramUrl = GetStringFromDictionary(stringsParameters, nameof(CoteaClientProgramUrl));

            CoteaParametersFileUrl = GetStringFromDictionary(stringsParameters, nameof(CoteaParametersFileUrl));

            CoteaMarketDabatabseFileUrl = GetStringFromDictionary(stringsParameters, nameof(CoteaMarketDabatabseFileUrl));


            SportradarMatchLink = GetStringFromDictionary(stringsParameters, nameof(SportradarMatchLink));

            SportradarSeasonLink = GetStringFromDictionary(stringsParameters, nameof(SportradarSeasonLink));
            FlagsLink = GetStringFromDictionary(stringsParameters, nameof(FlagsLink));

            TicketCanceledCode = GetStringFromDictionary(stringsParameters, nameof(TicketCanceledCode));

            TicketWidtdrawn = GetStringFromDictionary(stringsParameters, nameof(TicketWidtdrawn));

            TicketLoser = GetStringFromDictionary(stringsParameters, nameof(TicketLoser));

            Ticketwiner = GetStringFromDictionary(stringsParameters, nameof(Ticketwiner));

            LinkVerifyTicket = GetStringFromDictionary(stringsParameters, nameof(LinkVerifyTicket));
            CanvasProxy = GetStringFromDictionary(stringsParameters, nameof(CanvasProxy));
            CanvasProxyCode = GetStringFromDictionary(stringsParameters, nameof(CanvasProxyCode));

            MatchMiniInfoLink = GetStringFromDictionary(stringsParameters, nameof(MatchMiniInfoLink));

            MatchAnalyzeOneLink = GetStringFromDictionary(stringsParameters, nameof(MatchAnalyzeOneLink));
            MatchAnalyzeTwoLink = GetStringFromDictionary(stringsParameters, nameof(MatchAnalyzeTwoLink));

            SeasonInjuriesLink = GetStringFromDictionary(stringsParameters, nameof(SeasonInjuriesLink));

            MarketsLink = GetStringFromDictionary(stringsParameters, nameof(MarketsLink));

            TeamsLastResultsLink = GetStringFromDictionary(stringsParameters, nameof(TeamsLastResultsLink));
            TeamsLastGamesLink = GetStringFromDictionary(stringsParameters, nameof(TeamsLastGamesLink));
            HtoHLink = GetStringFromDictionary(stringsParameters, nameof(HtoHLink));

            TemplateLinkGetMatchEvents = GetStringFromDictionary(stringsParameters, nameof(TemplateLinkGetMatchEvents));

            TemplateLinkGetMatchResume = GetStringFromDictionary(stringsParameters, nameof(TemplateLinkGetMatchResume));

            LinkGamesScheduleWeb = GetStringFromDictionary(stringsParameters, nameof(LinkGamesScheduleWeb));


            // Doubles are read with the invariant culture through GetDoubleFromDictionary, and a
            // missing key gives 0.
            GameMarketsDefaultValidityInMinutes = GetDoubleFromDictionary(stringsParameters, nameof(GameMarketsDefaultValidityInMinutes));
            GameLiveMarketsValidityInMinutes = GetDoubleFromDictionary(stringsParameters, nameof(GameLiveMarketsValidityInMinutes));
            GamesScheduleValidityInMinutes = GetDoubleFromDictionary(stringsParameters, nameof(GamesScheduleValidityInMinutes));

            GamesScheduleTodayLocalValidityMultiplicator = GetDoubleFromDictionary(stringsParameters, nameof(GamesScheduleTodayLocalValidityMultiplicator));
            GamesScheduleTodaySaveValidityMultiplicator = GetDoubleFromDictionary(stringsParameters, nameof(GamesScheduleTodaySaveValidityMultiplicator));
            GamesScheduleFutureValidityMultiplicator = GetDoubleFromDictionary(stringsParameters, nameof(GamesScheduleFutureValidityMultiplicator));


            ProgramDiskVersionValidityInMinutes = GetDoubleFromDictionary(stringsParameters, nameof(ProgramDiskVersionValidityInMinutes));
            GamesStatisticsValidityInMInutes = GetDoubleFromDictionary(stringsParameters, nameof(GamesStatisticsValidityInMInutes));

            RunningGameMatchInfoValidityInSeconds = GetDoubleFromDictionary(stringsParameters, nameof(RunningGameMatchInfoValidityInSeconds));

           NoRunningGameMatchInfoValidityInMinutes = GetDoubleFromDictionary(stringsParameters, nameof(NoRunningGameMatchInfoValidityInMinutes));
			NotStartedGameWhenToReCheckInMinutes = GetDoubleFromDictionary(stringsParameters, nameof(NotStartedGameWhenToReCheckInMinutes));
            
			NotStartedGameWhenToReCheckPhase2InMinutes = GetDoubleFromDictionary(stringsParameters, nameof(NotStartedGameWhenToReCheckPhase2InMinutes));
			NotStartedGameNeedsPhase2ReChekPeriodInMinutes = GetDoubleFromDictionary(stringsParameters, nameof(NotStartedGameNeedsPhase2ReChekPeriodInMinutes));
            

            // Long values use long.TryParse with the default culture, so a decimal such as "1.5"
            // fails and gives 0.
            GameMarketsUpdateIntervalInMillSeconds = GetLongFromDictionary(stringsParameters, nameof(GameMarketsUpdateIntervalInMillSeconds));
            GameSchedulesUpdateIntervalInMillSeconds = GetLongFromDictionary(stringsParameters, nameof(GameSchedulesUpdateIntervalInMillSeconds));
            CoteaProgrammeUpdateIntervalInMillSeconds = GetLongFromDictionary(stringsParameters, nameof(CoteaProgrammeUpdateIntervalInMillSeconds));


            GameOldAgeInMinutes = GetDoubleFromDictionary(stringsParameters, nameof(GameOldAgeInMinutes));
            GameOldAgeUpComingLiveInMinutes = GetDoubleFromDictionary(stringsParameters, nameof(GameOldAgeUpComingLiveInMinutes));

            FootBallTournamentListUrl = GetStringFromDictionary(stringsParameters, nameof(FootBallTournamentListUrl));

            MDJSMobileHomeUrl = GetStringFromDictionary(stringsParameters, nameof(MDJSMobileHomeUrl));
            MDJSMobileEventUrl = GetStringFromDictionary(stringsParameters, nameof(MDJSMobileEventUrl));
            URlTournament = GetStringFromDictionary(stringsParameters, nameof(URlTournament));

            PeriodBetweenInterstitialsInSeconds = GetDoubleFromDictionary(stringsParameters, nameof(PeriodBetweenInterstitialsInSeconds));

            NoViewLoad = GetStringFromDictionary(stringsParameters, nameof(NoViewLoad));

            QueryGamesFromTournament = GetStringFromDictionary(stringsParameters, nameof(QueryGamesFromTournament));

            // Parsed through GetIntFromDictionary, so a missing or non-integer value gives 0.
            LastStableVersionCode = GetIntFromDictionary(stringsParameters, nameof(LastStableVersionCode));

			MarketsLink2 = GetStringFromDictionary(stringsParameters, nameof(MarketsLink2));

			// Set only through its write-only property into goMarketsWay2; the text must read as
			// true for bool.TryParse.
			GoMarketsWay2 = GetBoolFromDictionary(stringsParameters, nameof(GoMarketsWay2));


			TemplateSeasonDetailsLink = GetStringFromDictionary(stringsParameters, nameof(TemplateSeasonDetailsLink));

			TemplateSeasonpreviousGamesLink = GetStringFromDictionary(stringsParameters, nameof(TemplateSeasonpreviousGamesLink));

			TemplateSeasonNextGamesLink = GetStringFromDictionary(stringsParameters, nameof(TemplateSeasonNextGamesLink));


			NotAllowedStoresstring = GetStringFromDictionary(stringsParameters, nameof(NotAllowedStoresstring));

         CoteaMarketsDabatabseFileUrlBackUp = GetStringFromDictionary(stringsParameters, nameof(CoteaMarketsDabatabseFileUrlBackUp));
			CoteaParametersFileUrlBackUp = GetStringFromDictionary(stringsParameters, nameof(CoteaParametersFileUrlBackUp));

			GoServerToRecheckScheduleDurationInMinutes = GetDoubleFromDictionary(stringsParameters, nameof(GoServerToRecheckScheduleDurationInMinutes));
			// The text is split on '#', empty pieces are dropped, and each piece is parsed as an
			// unsigned 64-bit id. Example: "12#34#" gives [12, 34]. A non-numeric piece makes
			// UInt64.Parse throw, and nothing in this method catches that.
			MatchIdsToIgnoreStatistisques = GetStringFromDictionary(stringsParameters, nameof(MatchIdsToIgnoreStatistisques))
	   .Split(new char[] { '#' }).Where(a => a?.Length > 0).Select(id => UInt64.Parse(id)).ToArray();

			// Same '#' format as the id list, but the pieces are kept as strings. Example:
			// "goal#card" gives ["goal", "card"].
			MatchEventsTypes = GetStringFromDictionary(stringsParameters, nameof(MatchEventsTypes))
			   .Split(new char[] { '#' }).Where(a => a.Length > 0).ToArray();

			// Each non-empty '#' piece is passed to the R33Interval constructor as it stands, and
			// the results are kept in input order.
			GameLiveMarketsValidityIntervalsInMinutes = GetStringFromDictionary(stringsParameters, nameof(GameLiveMarketsValidityIntervalsInMinutes))
				.Split(new char[] { '#' }).Where(a => a.Length > 0).Select(interval => new R33Interval(interval)).ToArray();

			ExtractGamesFromTournamentJsonQuery = GetStringFromDictionary(stringsParameters, nameof(ExtractGamesFromTournamentJsonQuery));


			TournamentsLogosLink = GetStringFromDictionary(stringsParameters, nameof(TournamentsLogosLink));

			CategoriesLogosLink = GetStringFromDictionary(stringsParameters, nameof(CategoriesLogosLink));


			TournamentsLogosFileLink = GetStringFromDictionary(stringsParameters, nameof(TournamentsLogosFileLink));

			CategoriesLogosFileLink = GetStringFromDictionary(stringsParameters, nameof(CategoriesLogosFileLink));


			TournamentsLogosFileBackupLink = GetStringFromDictionary(stringsParameters, nameof(TournamentsLogosFileBackupLink));

			CategoriesLogosFileBackupLink = GetStringFromDictionary(stringsParameters, nameof(CategoriesLogosFileBackupLink));



			TournamentsLogosUpdateFileLink = GetStringFromDictionary(stringsParameters, nameof(TournamentsLogosUpdateFileLink));
         TournamentsLogosUpdateFileBakcupLink = GetStringFromDictionary(stringsParameters, nameof(TournamentsLogosUpdateFileBakcupLink));
         
			CategoriesLogosFileUpdateLink = GetStringFromDictionary(stringsParameters, nameof(CategoriesLogosFileUpdateLink));
         CategoriesLogosFileUpdateBackupLink = GetStringFromDictionary(stringsParameters, nameof(CategoriesLogosFileUpdateBackupLink));
         

			CoteaTranslationFileUpdateUrl = GetStringFromDictionary(stringsParameters, nameof(CoteaTranslationFileUpdateUrl));
			CoteaTranslationFileUpdateBackUpUrl = GetStringFromDictionary(stringsParameters, nameof(CoteaTranslationFileUpdateBackUpUrl));

			CoteaLangageResourcesFileUrl = GetStringFromDictionary(stringsParameters, nameof(CoteaLangageResourcesFileUrl));
			CoteaLangageResourcesFileUrlBackUp = GetStringFromDictionary(stringsParameters, nameof(CoteaLangageResourcesFileUrlBackUp));


			PostponedMatchInfoValidityInMinutes = GetDoubleFromDictionary(stringsParameters, nameof(PostponedMatchInfoValidityInMinutes));

			AllGamesScheduleValidityInMinutes = GetDoubleFromDictionary(stringsParameters, nameof(AllGamesScheduleValidityInMinutes));

			MatchsResultsUpdateInSecondes = GetLongFromDictionary(stringsParameters, nameof(MatchsResultsUpdateInSecondes));

			WaitingPeriodBeforeCheckingJobsInMinutes = GetLongFromDictionary(stringsParameters, nameof(WaitingPeriodBeforeCheckingJobsInMinutes));

			AdsParameters2 = GetStringFromDictionary(stringsParameters, nameof(AdsParameters2));




			// Replaces the initial 30 in qrCodeMaxGames through the write-only setter.
			QrCodeMaxGames = GetIntFromDictionary(stringsParameters, nameof(QrCodeMaxGames));

			MinutesToGoDropBoxMdjsSchedule = GetDoubleFromDictionary(stringsParameters, nameof(MinutesToGoDropBoxMdjsSchedule));


			DropBoxMdjsSchedule = GetStringFromDictionary(stringsParameters, nameof(DropBoxMdjsSchedule));
			
			QrContentHeader = GetStringFromDictionary(stringsParameters, nameof(QrContentHeader));


			QrBetContentHeader = GetStringFromDictionary(stringsParameters, nameof(QrBetContentHeader));

			QrMontantContentHeader = GetStringFromDictionary(stringsParameters, nameof(QrMontantContentHeader));
			

			QrReminderResource = GetStringFromDictionary(stringsParameters, nameof(QrReminderResource));

			SportsScheduleLinksDropBox = GetStringFromDictionary(stringsParameters, nameof(SportsScheduleLinksDropBox));


			// Empty pieces are skipped, so "d1##d2#" gives the list ["d1", "d2"]; an empty or
			// missing value gives an empty list.
			TestDevices = GetStringFromDictionary(stringsParameters, nameof(TestDevices))
				.Split(new char[] { '#' }).Where(s => !string.IsNullOrEmpty(s)).ToList();

			MdjsSportsScheduleValidityInMinutes = GetDoubleFromDictionary(stringsParameters, nameof(MdjsSportsScheduleValidityInMinutes));

			AdmobInterStitialUnitSeuil = GetIntFromDictionary(stringsParameters, nameof(AdmobInterStitialUnitSeuil));


			AdImage = GetStringFromDictionary(stringsParameters, nameof(AdImage));

			// GetStringFromDictionary never returns null, so the result is always the trimmed
			// text, which is empty for a missing key.
			RemoveAds = GetStringFromDictionary(stringsParameters, nameof(RemoveAds))?.Trim();

			AllPauses = GetStringFromDictionary(stringsParameters, nameof(AllPauses))?.Trim();


			OpenUrlWaitingHours = GetIntFromDictionary(stringsParameters, nameof(OpenUrlWaitingHours));


			// True only when the trimmed value is exactly "1"; "true", "yes" or a missing key all
			// give false.
			BlockAllAds = GetStringFromDictionary(stringsParameters, nameof(BlockAllAds))?.Trim() == "1";


			VerifyCouponClavierContent = GetStringFromDictionary(stringsParameters, nameof(VerifyCouponClavierContent));

			URLSisalTicketImageMethod = GetStringFromDictionary(stringsParameters, nameof(URLSisalTicketImageMethod));
			URLSisalTicketImage = GetStringFromDictionary(stringsParameters, nameof(URLSisalTicketImage));
			ToBeReplacedInSisalTicketImageRequest = GetStringFromDictionary(stringsParameters, nameof(ToBeReplacedInSisalTicketImageRequest));
			SuccessJsonTokePAthForQrResponse = GetStringFromDictionary(stringsParameters, nameof(SuccessJsonTokePAthForQrResponse));
			SisalTicketResultUrl = GetStringFromDictionary(stringsParameters, nameof(SisalTicketResultUrl));
			SisalMarketsUrl = GetStringFromDictionary(stringsParameters, nameof(SisalMarketsUrl));
			SisalMarketDataExtraction = GetStringFromDictionary(stringsParameters, nameof(SisalMarketDataExtraction));
			SisalLiveMarketsUrl = GetStringFromDictionary(stringsParameters, nameof(SisalLiveMarketsUrl));
			SisalExpirationDateFormat = GetStringFromDictionary(stringsParameters, nameof(SisalExpirationDateFormat));
			ResultFromTicketSisalResponseJsonPath = GetStringFromDictionary(stringsParameters, nameof(ResultFromTicketSisalResponseJsonPath));


			ReplacementInSisalTicketImageRequest = GetStringFromDictionary(stringsParameters, nameof(ReplacementInSisalTicketImageRequest));

		FullScreenAdHtmlContent = GetStringFromDictionary(stringsParameters, nameof(FullScreenAdHtmlContent));
		
		DurationToHideAfterAllowBAckPressInSeconds = GetLongFromDictionary(stringsParameters, nameof(DurationToHideAfterAllowBAckPressInSeconds));


			DurationTillAllowBAckPressInSeconds = GetLongFromDictionary(stringsParameters, nameof(DurationTillAllowBAckPressInSeconds));

			CustomAdAndNormalAdPeriodInMinutes = GetLongFromDictionary(stringsParameters, nameof(CustomAdAndNormalAdPeriodInMinutes));
			




			VerifyCouponCharsNumber = GetIntFromDictionary(stringsParameters, nameof(VerifyCouponCharsNumber));
			VerifyCouponButtonsPerRow = GetIntFromDictionary(stringsParameters, nameof(VerifyCouponButtonsPerRow));


			OddsValueIndex = GetIntFromDictionary(stringsParameters, nameof(OddsValueIndex));
			OddNameIndex = GetIntFromDictionary(stringsParameters, nameof(OddNameIndex));
			MatchNameIndex = GetIntFromDictionary(stringsParameters, nameof(MatchNameIndex));
			MarketNameIndex = GetIntFromDictionary(stringsParameters, nameof(MarketNameIndex));

			RecentQrLifeDurationInSeconds = GetDoubleFromDictionary(stringsParameters, nameof(RecentQrLifeDurationInSeconds));

			CustomAdPeriodInMinutes = GetDoubleFromDictionary(stringsParameters, nameof(CustomAdPeriodInMinutes));

			ReplaceValuesInQrGeneration = GetBoolFromDictionary(stringsParameters, nameof(ReplaceValuesInQrGeneration));
			ReplaceValuesInImageQrGeneration = GetBoolFromDictionary(stringsParameters, nameof(ReplaceValuesInImageQrGeneration));
			
			ReplaceNamesInQrGeneration = GetBoolFromDictionary(stringsParameters, nameof(ReplaceNamesInQrGeneration));
			ReplaceNamesInImageQrGeneration = GetBoolFromDictionary(stringsParameters, nameof(ReplaceNamesInImageQrGeneration));
			

			// Each header map uses the "key#value@key#value" format parsed by
			// GetDictionaryFromDictionary; a missing key gives an empty map.
			HeaderForSisalUrlTicketResult = GetDictionaryFromDictionary(stringsParameters, nameof(HeaderForSisalUrlTicketResult));
			HeaderForSisalUrlQr = GetDictionaryFromDictionary(stringsParameters, nameof(HeaderForSisalUrlQr));
			HeaderForSisalUrlQrImage = GetDictionaryFromDictionary(stringsParameters, nameof(HeaderForSisalUrlQrImage));

			// These four lines are passed as they are to OkHttpBuilderParam.SetParam when
			// SetServer runs.
			OkhttpParamsLine = GetStringFromDictionary(stringsParameters, nameof(OkhttpParamsLine));
			QrJscript = GetStringFromDictionary(stringsParameters, nameof(QrJscript));
			QrJscirptUrl = GetStringFromDictionary(stringsParameters, nameof(QrJscirptUrl));
			PreFetchUrlLine = GetStringFromDictionary(stringsParameters, nameof(PreFetchUrlLine));


			MySslSettings = GetStringFromDictionary(stringsParameters, nameof(MySslSettings));

			HeadearsUrlGetCouponViaWebView = GetDictionaryFromDictionary(stringsParameters, nameof(HeadearsUrlGetCouponViaWebView));

			UrlGetCouponViaWebView = GetStringFromDictionary(stringsParameters, nameof(UrlGetCouponViaWebView));

			UrlGetMatchLiveViaWebview = GetStringFromDictionary(stringsParameters, nameof(UrlGetMatchLiveViaWebview));
			
			ISCouponViaWebView = GetBoolFromDictionary(stringsParameters, nameof(ISCouponViaWebView));	

			ISGetMarketsViewWebView = GetBoolFromDictionary(stringsParameters, nameof(ISGetMarketsViewWebView));	

			// AdmobParameters is packed as "hours#minSdk#wifi#4g#appId#rectangleId", with an
			// optional seventh and eighth piece. Example: "12.5#21#1#0#A#R" gives 12.5 hours, min
			// SDK 21, wifi allowed and 4G not allowed.
			try
			{
				var parametersAdmobSplit = GetStringFromDictionary(stringsParameters, "AdmobParameters").Split(new[] { '#' });
				// Hours are parsed with the invariant culture, so "12.5" works on any device
				// locale. The min SDK uses int.Parse with the default culture.
				AdmobTimeInHours = double.Parse(parametersAdmobSplit[0], CultureInfo.InvariantCulture);
				AdmobMinSdk = int.Parse(parametersAdmobSplit[1]);

				// Only the exact piece "1" enables each network; any other text disables it.
				AdmobWifiAllowed = parametersAdmobSplit[2] == "1";
				Admob4GiAllowed = parametersAdmobSplit[3] == "1";
				
				PangleAppId = parametersAdmobSplit[4];
				
				PangleRectangleAdUnitId = parametersAdmobSplit[5];


				// Pieces 7 and 8 are optional; when they are absent, the two banner ids keep
				// whatever value they already had.
				if (parametersAdmobSplit.Length > 6)
				{
					PangleBannerAdUnitId = parametersAdmobSplit[6];
				}
				if (parametersAdmobSplit.Length > 7)
				{
					PangleBannerAdUnitIdMainmenu = parametersAdmobSplit[7];
				}
			}
			catch (Exception e)
			{
				// Any failure is logged and loading continues. Assignments made before the failure
				// stay. Example: a missing key splits to [""], double.Parse throws, and nothing
				// here is set.
				R33Log.WriteException(e);
			}

			// A zero here means either the failure path above or an explicit 0 in the map. Both
			// cases get 26 for the SDK and 24 for the hours, and a zero interstitial threshold
			// becomes 5.
			if (AdmobMinSdk == 0) { AdmobMinSdk = 26; }
			if (AdmobTimeInHours == 0) { AdmobTimeInHours = 24; }

			if (AdmobInterStitialUnitSeuil == 0) { AdmobInterStitialUnitSeuil = 5; }

			// This limit is always 5 and is not read from the map.
			DailyTicketsSubmitLimit = 5;


			// This runs after all links are loaded, so it rewrites the loaded values. Only links
			// holding the "aa" marker in either slash form change.
			if (LanguageResources.IsCurrentLangageFrench)
			{
				SportradarSeasonLink = SwitchLinkToFrench(SportradarSeasonLink);
				MatchAnalyzeOneLink = SwitchLinkToFrench(MatchAnalyzeOneLink);
				SeasonInjuriesLink = SwitchLinkToFrench(SeasonInjuriesLink);
				TeamsLastResultsLink = SwitchLinkToFrench(TeamsLastResultsLink);
				TeamsLastGamesLink = SwitchLinkToFrench(TeamsLastGamesLink);
				HtoHLink = SwitchLinkToFrench(HtoHLink);
				TemplateLinkGetMatchEvents = SwitchLinkToFrench(TemplateLinkGetMatchEvents);
				TemplateLinkGetMatchResume = SwitchLinkToFrench(TemplateLinkGetMatchResume);


				TemplateSeasonDetailsLink = SwitchLinkToFrench(TemplateSeasonDetailsLink);


				TemplateSeasonpreviousGamesLink = SwitchLinkToFrench(TemplateSeasonpreviousGamesLink);

				TemplateSeasonNextGamesLink = SwitchLinkToFrench(TemplateSeasonNextGamesLink);

			}
			if (LanguageResources.IsCurrentLangageEnglish)
			{
				SportradarSeasonLink = SwitchLinkToEnglish(SportradarSeasonLink);
				MatchAnalyzeOneLink = SwitchLinkToEnglish(MatchAnalyzeOneLink);
				SeasonInjuriesLink = SwitchLinkToEnglish(SeasonInjuriesLink);
				TeamsLastResultsLink = SwitchLinkToEnglish(TeamsLastResultsLink);
				TeamsLastGamesLink = SwitchLinkToEnglish(TeamsLastGamesLink);
				HtoHLink = SwitchLinkToEnglish(HtoHLink);
				TemplateLinkGetMatchEvents = SwitchLinkToEnglish(TemplateLinkGetMatchEvents);
				TemplateLinkGetMatchResume = SwitchLinkToEnglish(TemplateLinkGetMatchResume);


				TemplateSeasonDetailsLink = SwitchLinkToEnglish(TemplateSeasonDetailsLink);


				TemplateSeasonpreviousGamesLink = SwitchLinkToEnglish(TemplateSeasonpreviousGamesLink);

				TemplateSeasonNextGamesLink = SwitchLinkToEnglish(TemplateSeasonNextGamesLink);

				// The first call turns a "/fr/" marker into "/aa/", and the second turns "/aa/"
				// into "/en/". Either marker therefore ends as "/en/", for example ".../fr/x"
				// becomes ".../en/x".
				MatchAnalyzeTwoLink = SwitchLinkToArabic(MatchAnalyzeTwoLink);
				MatchAnalyzeTwoLink = SwitchLinkToEnglish(MatchAnalyzeTwoLink);

			}
			
		}
		/// <summary>
		/// Replaces both the "\aa\" and "/aa/" forms with "fr". A null link returns null, because
		/// ?. skips the whole chain.
		/// </summary>
		public static string SwitchLinkToFrench(string link)
		{ return link?.Replace("\\aa\\", "\\fr\\").Replace("/aa/", "/fr/"); }

		/// <summary>
		/// Same as SwitchLinkToFrench but with "en". Text without an "aa" marker comes back
		/// unchanged.
		/// </summary>
		public static string SwitchLinkToEnglish(string link)
		{ return link?.Replace("\\aa\\", "\\en\\").Replace("/aa/", "/en/"); }

		/// <summary>
		/// Goes the other way from the two switches above, turning "fr" markers back into "aa" in
		/// both slash forms.
		/// </summary>
		public static string SwitchLinkToArabic(string link)
		{ return link?.Replace("\\fr\\", "\\aa\\").Replace("/fr/", "/aa/"); }




		/// <summary>
		/// TryGetValue leaves value null when the key is absent, and the ?? turns that, or a stored
		/// null, into an empty string. Callers can therefore call Split, Trim or Replace without
		/// null checks.
		/// </summary>
		static string GetStringFromDictionary(IDictionary<string, string> stringsParameters, string key)
		{
			stringsParameters.TryGetValue(key, out string value);
			return value ?? string.Empty;
		}

		/// <summary>
		/// The TryParse result is ignored, so a missing, empty or non-integer value all give 0.
		/// </summary>
		private static int GetIntFromDictionary(IDictionary<string, string> stringsParameters, string key)
		{
			int.TryParse(GetStringFromDictionary(stringsParameters, key), out int value);
			return value;
		}
		/// <summary>
		/// Behaves like GetIntFromDictionary but for 64-bit values; an unparsable value gives 0.
		/// </summary>
		private static long GetLongFromDictionary(IDictionary<string, string> stringsParameters, string key)
		{
			long.TryParse(GetStringFromDictionary(stringsParameters, key), out long value);
			return value;
		}
		private static double GetDoubleFromDictionary(IDictionary<string, string> stringsParameters, string key)
		{
			// Read as invariant, so a value such as "1.5" is the same on devices whose locale uses
			// ',' as the decimal separator.
			double.TryParse(GetStringFromDictionary(stringsParameters, key), CultureInfo.InvariantCulture, out double value);
			return value;
		}
		/// <summary>
		/// bool.TryParse ignores case and accepts only "true" or "false" text; anything else,
		/// including "1", gives false.
		/// </summary>
		private static bool GetBoolFromDictionary(IDictionary<string, string> stringsParameters, string key)
		{
			bool.TryParse(GetStringFromDictionary(stringsParameters, key), out bool value);
			return value;
		}
		/// <summary>
		/// Expects "key#value" pairs joined by '@'. Example: "A#1@B#2" gives {A: 1, B: 2}. An empty
		/// value gives a new empty map, and a repeated key makes ToDictionary throw.
		/// </summary>
		private Dictionary<string, string> GetDictionaryFromDictionary(IDictionary<string, string> stringsParameters, string key)
		{
			var pairs = GetStringFromDictionary(stringsParameters, key);
			if (pairs != null && pairs.Any())
			{
				return pairs.Split(new char[] { '@' })
				.Select(s => s.Split(new char[] { '#' }))
				.ToDictionary(s => s[0], s => s[1]);
			}
			return new Dictionary<string, string>();

        }

        /// <summary>
        /// Parses one entry of the form "id#key$value@key$value". Example: "h1#X$1@Y$2" gives the
        /// pair (h1, {X: 1, Y: 2}). A repeated header key makes Dictionary.Add throw.
        /// </summary>
        public static KeyValuePair<string,Dictionary<string,string>> GetEntryHeader(string entryHeader)
        {
            var split = entryHeader.Split(new char[] { '#' });
            var id = split[0];
            Dictionary<string, string> headers = new Dictionary<string, string>();
            var result= new KeyValuePair<string,Dictionary<string,string>>(id,headers);
            // headers is already inside result, so filling it here fills the returned pair's map.
            var headerCouples = split[1].Split(new char[] { '@' });
            foreach (var keyValeKeyValue in headerCouples)
            {
                split = keyValeKeyValue.Split(new char[] { '$' });
                headers.Add(split[0], split[1]);

            }

			return result;
        }


        /// <summary>
        /// The order matters. Network and header settings come first, then the optional stored
        /// server, and only then the "SERVER" replacement, so links use the final value of
        /// defaultserver. Each stage has its own try, so a failure in one stage does not stop the
        /// next.
        /// </summary>
        public static void SetServer(CoteaParameters parameters)
        {
            // Passes the four loaded script and parameter lines in one call before any other
            // server setup.
            OkHttpBuilderParam.SetParam(parameters.OkhttpParamsLine, parameters.QrJscript
             , parameters.QrJscirptUrl, parameters.PreFetchUrlLine);


			try
            {
                Web.Extension.DefaultUserAgent = parameters.DefaultUserAgent;


                // The table is cleared before rebuilding. If an entry fails, the exception is
                // logged and the entries added before it remain.
                HostNamesHeaders = new();
                // Each piece that R33split returns for the "ENTRY" marker is parsed by
                // GetEntryHeader. A duplicate id makes Add throw, which ends the loop.
                foreach (var entryHeader in parameters.HeadersEntries.R33split("ENTRY"))
                {
                    var hostEntry=GetEntryHeader(entryHeader);
                    HostNamesHeaders.Add(hostEntry.Key, hostEntry.Value);
                }
			}
            catch (Exception e)
            {
                e.WriteException();
            }

			try
            {

				// Copied before the server file is checked, so this value is set even if reading
				// that file fails.
				GameOldAgeInMinutesGlobal = parameters.GameOldAgeInMinutes;
				
				if (CoteaFilesPaths.DefaultServerFilePath.FileExists(-1))
                {
                    string serverStored = CoteaFilesPaths.DefaultServerFilePath.FromFile();
                    // A stored server replaces the default only when it is longer than 5
                    // characters; shorter or empty contents are ignored.
                    if (serverStored != null && !string.IsNullOrEmpty(serverStored) && serverStored.Length > 5)
                    {
                        AppParamaters.defaultserver = serverStored;   
                    }
                    
                }
			}
			catch (Exception ex)
            {
                ex.WriteException();
            }
			
			if (parameters != null)
			{
				// Uses defaultserver after the stored server may have replaced it above.
				Web.Extension.DefaultUrl = AppParamaters.defaultserver;

				// These links are read without a null check; GetStringFromDictionary returns an
				// empty string for missing keys, so a missing key cannot make Replace throw.
				parameters.CategoriesLogosLink = parameters.CategoriesLogosLink.Replace("SERVER", AppParamaters.defaultserver);
				parameters.TournamentsLogosLink = parameters.TournamentsLogosLink.Replace("SERVER", AppParamaters.defaultserver);
				parameters.TournamentsLogosFileLink = parameters.TournamentsLogosFileLink.Replace("SERVER", AppParamaters.defaultserver);
				parameters.CategoriesLogosFileLink = parameters.CategoriesLogosFileLink.Replace("SERVER", AppParamaters.defaultserver);


                parameters.TournamentsLogosUpdateFileLink = parameters.TournamentsLogosUpdateFileLink.Replace("SERVER", AppParamaters.defaultserver);
				parameters.CategoriesLogosFileUpdateLink = parameters.CategoriesLogosFileUpdateLink.Replace("SERVER", AppParamaters.defaultserver);
				
				// These explicit Replace calls change "SERVER" anywhere in the text. The
				// reflection pass below only handles values that start with it, and these links
				// have already been changed by the time it runs.
				parameters.CoteaParametersFileUrl = parameters.CoteaParametersFileUrl.Replace("SERVER", AppParamaters.defaultserver);
				parameters.CoteaMarketDabatabseFileUrl = parameters.CoteaMarketDabatabseFileUrl.Replace("SERVER", AppParamaters.defaultserver);
				parameters.CoteaTranslationFileUpdateUrl = parameters.CoteaTranslationFileUpdateUrl.Replace("SERVER", AppParamaters.defaultserver);
				parameters.CoteaLangageResourcesFileUrl = parameters.CoteaLangageResourcesFileUrl.Replace("SERVER", AppParamaters.defaultserver);
                parameters.CoteaClientProgramUrl = parameters.CoteaClientProgramUrl.Replace("SERVER", AppParamaters.defaultserver);
				parameters.CoteaJobsLink = parameters.CoteaJobsLink.Replace("SERVER", AppParamaters.defaultserver);
				try
				{

					
					// GetProperties returns the public instance and static properties, including
					// inherited ones, so static MySslSettings and base-class string properties are
					// also checked. Public fields are not included.
					var properties = parameters.GetType().GetProperties();
					foreach (var property in properties)
					{
						// Each property has its own try, so one failing property is logged and the
						// rest are still processed.
						try
						{
							if (property != null && property.PropertyType == typeof(string))
							{

								string valueStr = property.GetValue(parameters) as string;

								// Only values that begin with "SERVER" are changed, and then every
								// occurrence in them is replaced. For example, "SERVER/x?u=SERVER"
								// becomes "<server>/x?u=<server>".
								if (valueStr != null && !string.IsNullOrEmpty(valueStr) && valueStr.StartsWith("SERVER"))
								{
									property.SetValue(parameters, valueStr.Replace("SERVER", AppParamaters.defaultserver));
								}
							}


						}
						catch (Exception ex)
						{
							ex.WriteException();
						}
					}
				}
				catch (Exception ex)
				{
					ex.WriteException();
				}
			}

		}


        /// <summary>
        /// Builds a new one-entry map on every read, with CanvasProxy as the key and
        /// CanvasProxyCode as the value. After loading, CanvasProxy is at least an empty string, so
        /// Add always gets a non-null key.
        /// </summary>
        public Dictionary<string, string> MdjsServerHeaderCanvas
        {
            get
            {
                Dictionary<string, string> dictionary = new();
                dictionary.Add(CanvasProxy, CanvasProxyCode);
                return dictionary;
            }
        }
        public string TournamentsLogosUpdateFileLink { get;set; }
        public string TournamentsLogosUpdateFileBakcupLink { get;set; }
        public string CategoriesLogosFileUpdateLink { get;set; }
		public string CategoriesLogosFileUpdateBackupLink { get; set; }
        
        public string CoteaTranslationFileUpdateUrl { get;set; }
		public string CoteaTranslationFileUpdateBackUpUrl { get; set; }


		public string AdsParameters2 { get; set; }
        public string TournamentsLogosFileBackupLink { get; set; }
		public string CategoriesLogosFileBackupLink { get; set; }

		public string TournamentsLogosFileLink { get; set; }
		public string CategoriesLogosFileLink { get; set; }

		public string TournamentsLogosLink { get; set; }
		public string CategoriesLogosLink { get; set; }



		public string CoteaJobsLink { get; set; }
        public string CoteaClientProgramUrl { get; set; }
        public string CoteaParametersFileUrl { get; set; }
        public string CoteaMarketDabatabseFileUrl { get; set; }
		public string CoteaLangageResourcesFileUrl { get; set; }
        /// <summary>
        /// Static, so each load writes it for every instance. It is also covered by SetServer's
        /// "SERVER" replacement.
        /// </summary>
        public static string MySslSettings { get; set; }
        public string CoteaParametersFileUrlBackUp { get; set; }
        public string CoteaMarketsDabatabseFileUrlBackUp { get; set; }
		public string CoteaLangageResourcesFileUrlBackUp { get; set; }
		/// <summary>
		/// Write-only: the loaded value is kept only in listLinkSportradarMatches.
		/// </summary>
		public string SportradarMatchLink { set => listLinkSportradarMatches = value; }
		public string SportradarSeasonLink { get; set; }
        public string FlagsLink { get; set; }

		public string TicketCanceledCode { set => stringTicketCanceled = value; }
		public string TicketWidtdrawn { set => stringTicketWithdrawn = value; }


		public string TicketLoser { set => stringTicketLoser = value; }
		public string Ticketwiner { set => stringTicketWinner = value; }
		public string LinkVerifyTicket { set => linkVerifyTicketApi = value; }


		public string CanvasProxy { get; set; }
        public string CanvasProxyCode { get; set; }

        public string MatchMiniInfoLink { get; set; }
        public string MatchAnalyzeOneLink { get; set; }
		public string MatchAnalyzeTwoLink { get; set; }
		public string SeasonInjuriesLink { get; set; }
          public string MarketsLink { set => apiMarketsLink = value; }
       
        public string TeamsLastResultsLink { get; set; }
        public string TeamsLastGamesLink { get; set; }
        public string HtoHLink { get; set; }

        public string TemplateLinkGetMatchEvents { get; set; }
        public string TemplateLinkGetMatchResume { get; set; }
        public string LinkGamesScheduleWeb { set => linkGamesSchedule = value; }


        public double GameMarketsDefaultValidityInMinutes { get; set; }
        public double GameLiveMarketsValidityInMinutes { get; set; }
        public double GamesScheduleValidityInMinutes { set => gamesScheduleValidityInMinutes = value; }
        public double GamesScheduleTodayLocalValidityMultiplicator { set => gamesScheduleTodayLocalValidityMultiplicator = value; }

        public double GamesScheduleTodaySaveValidityMultiplicator { set => gamesScheduleTodaySaveValidityMultiplicator = value; }
        public double GamesScheduleFutureValidityMultiplicator { set => gamesScheduleFutureValidityMultiplicator = value; }

        public double ProgramDiskVersionValidityInMinutes { get; set; }
        public double GoServerToRecheckScheduleDurationInMinutes { get; set; }
        public double GamesStatisticsValidityInMInutes { get; set; }


        public double RunningGameMatchInfoValidityInSeconds { get; set; }
		public double PostponedMatchInfoValidityInMinutes { get; set; }
		public long MatchsResultsUpdateInSecondes { get; set; }
		public long WaitingPeriodBeforeCheckingJobsInMinutes { get; set; }
		public double AllGamesScheduleValidityInMinutes { get; set; }

		public double NoRunningGameMatchInfoValidityInMinutes { get; set; }
		
		public double NotStartedGameWhenToReCheckInMinutes { get; set; }
		public double NotStartedGameWhenToReCheckPhase2InMinutes { get; set; }
		public double NotStartedGameNeedsPhase2ReChekPeriodInMinutes { get; set; }

		public long GameMarketsUpdateIntervalInMillSeconds { get; set; }
        public long GameSchedulesUpdateIntervalInMillSeconds { set => gameSchedulesUpdateIntervalInMillSeconds = value; }
        public long CoteaProgrammeUpdateIntervalInMillSeconds { get; set; }



        public double GameOldAgeInMinutes { get; set; }
        public double GameOldAgeUpComingLiveInMinutes { set => gameOldAgeUpComingLiveInMinutes = value; }

        public string FootBallTournamentListUrl { get; set; }
        public string MDJSMobileHomeUrl { get; set; }
		public string MDJSMobileEventUrl { get; set; }

		public string URlTournament { get; set; }

        public double PeriodBetweenInterstitialsInSeconds { set => periodBetweenInterstitialsInSeconds = value; }

        public string NoViewLoad { get; set; }
        public string QueryGamesFromTournament { set => queryGamesFromTournament = value; }

        public List<string> TestDevices { get; set; }
        public int LastStableVersionCode { get; set; }

        public string MarketsLink2 { set => marketsLink2 = value; }
        public bool GoMarketsWay2 { set => goMarketsWay2 = value; }


		public string TemplateSeasonDetailsLink { get; set; }
		public string TemplateSeasonpreviousGamesLink { get; set; }
		public string TemplateSeasonNextGamesLink { get; set; }
		public string NotAllowedStoresstring { get; set; }
		/// <summary>
		/// Filled from the '#'-separated list in the loader; empty pieces are never included.
		/// </summary>
		public ulong[] MatchIdsToIgnoreStatistisques { get; set; }
		public string[] MatchEventsTypes { get; set; }
		public R33Interval[] GameLiveMarketsValidityIntervalsInMinutes { get; set; }
		/// <summary>
		/// A static field, so each loaded instance overwrites the same value.
		/// </summary>
		public static string ExtractGamesFromTournamentJsonQuery;

		public int QrCodeMaxGames { set => qrCodeMaxGames = value; }

        #region Mdjs dropBox
		public string DropBoxMdjsSchedule { get; set; }
        public string QrContentHeader { set => qrContentHeader = value; }
        public string QrBetContentHeader { set => qrBetContentHeader = value; }
        public string QrMontantContentHeader { set => qrMontantContentHeader = value; }
        public string QrReminderResource { set => qrReminderResource = value; }
		public string SportsScheduleLinksDropBox { get; set; }
		public double MdjsSportsScheduleValidityInMinutes { get; set; }
		#endregion

		public double AdmobTimeInHours { get; set; }

		public bool AdmobWifiAllowed { get; set; }
		public bool Admob4GiAllowed { get; set; }
        public int AdmobMinSdk { get; set; }

        public string PangleRectangleAdUnitId { get; set; }
		public string PangleBannerAdUnitId { get; set; }
		public string PangleBannerAdUnitIdMainmenu { get; set; }
		public string PangleAppId { get; set; }
		public int AdmobInterStitialUnitSeuil { get; set; }


		/// <summary>
		/// Always set to 5 by the loader.
		/// </summary>
		public int DailyTicketsSubmitLimit { get; set; }
		public string AdImage { get; set; }
		public string RemoveAds { get; set; }
		public string AllPauses { get; set; }
		public int OpenUrlWaitingHours { get; set; }

		public bool BlockAllAds { get; set; }

		public Dictionary<string, string> HeaderForSisalUrlTicketResult { get; set;}
		public Dictionary<string, string> HeaderForSisalUrlQr { get; set; }
		public Dictionary<string, string> HeaderForSisalUrlQrImage { get; set; }

        public string DefaultUserAgent { get; set; }

        /// <summary>
        /// Holds entries separated by the "ENTRY" marker, each in GetEntryHeader's
        /// "id#key$value@key$value" format.
        /// </summary>
        public string HeadersEntries { get; set; }  
        public string OkhttpParamsLine { get; set; }
        public string QrJscript { get; set; }
        public string QrJscirptUrl { get; set; }
        public string PreFetchUrlLine { get; set; }

		/// <summary>
		/// Public fields rather than properties, so the reflection pass in SetServer leaves their
		/// text unchanged.
		/// </summary>
		public Dictionary<string, string> HeadearsUrlGetCouponViaWebView;

		public string UrlGetCouponViaWebView;
		public string UrlGetMatchLiveViaWebview;
		public bool ISCouponViaWebView;
		public bool ISGetMarketsViewWebView;

		/// <summary>
		/// Reads the stored date at most once per process, while the cached value is still default.
		/// Later calls return the static cache until something else assigns it.
		/// </summary>
		public static DateTime GetLastServerCheckDate()
        {
            if(LastServerCheckDate==default)
            {
                if(CoteaFilesPaths.LastServerCheckDateFilePath.FileExists(900))
                {
                    // The file holds an OLE Automation date number. Both ',' and the Arabic
                    // decimal separator '٫' are turned into '.' before an invariant parse, so
                    // "45000,5" and "45000.5" give the same value, with .5 meaning noon.
                    LastServerCheckDate = DateTime.FromOADate(double.Parse(CoteaFilesPaths.LastServerCheckDateFilePath.FromFile().Replace(",", ".").Replace("٫", "."),
                      System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    // With no usable file the date is set 900 minutes (15 hours) before now, so
                    // the first check treats the server as long overdue.
                    LastServerCheckDate = DateTime.UtcNow.AddMinutes(-900);
                }
            }
           
            return LastServerCheckDate;
        }

      
    }

}
