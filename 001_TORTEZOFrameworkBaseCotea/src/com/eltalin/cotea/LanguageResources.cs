/*
 * Keeps process-wide language state in static members: three language codes (interface, bet
 * labels, team names), the loaded list of interface strings, and getters that read that list by
 * fixed position. InitLanguage runs first. It restores the codes from three settings files or
 * derives them from the device language, then calls SetCurrentLangage, which stores the codes and
 * asks the CoteaEngine for the string list. Every list-backed getter depends on that load having
 * succeeded. Each index must match its string's position in the list the engine returns. The Save
 * methods each write one code back to its own settings file.
 */
using TORTEZO.Framework.Base.Cotea;
using TORTEZO.Framework.Base.Data;
using TORTEZO.Framework.Base.Log;
using System.Collections.Generic;

namespace com.eltalin.cotea
{
    public class LanguageResources
    {
        /// <summary>
        /// this is the language of 
        /// all widgets in the app (it is fixed
        /// doesn't change according to the selected leagues)
        /// fr=0 en=1 ar=2
        /// </summary>
        public static short CurrentLangage = LangageEnum.Français;

        /// <summary>
        /// it's the selected language for
        /// the Bet Labels (it is set by user from settings)
        /// fr=0 en=1 ar=2
        /// </summary>
        public static short BetsCurrentLangage = LangageEnum.Français;

        /// <summary>
        /// same as betscurrent Language but for the teamNames and tournaments (teams nick)
        /// </summary>
        public static short TeamsCurrentLangage = LangageEnum.Français;

        /// <summary>
        /// it is a place holder for the current list of localized strings
        /// (the selected language is loaded once and stored for future use)
        /// </summary>
        public static List<string> CurrentLangageList;

        /// <summary>
        /// Indexed directly by a language code in the label properties below, so its order must
        /// follow the code numbering, with "ar" at position 2 to match the literal 2 used for
        /// Arabic throughout.
        /// </summary>
        static readonly string[] LangageLabel = new string[] { "fr", "en", "ar" };

        public static void InitLanguage(string deviceLang ,CoteaEngine engine)
        {


            // Each file holds one code as text. The three are tested together, so if any one is
            // missing or empty, all three are reset from the device language and rewritten,
            // discarding the two values that were saved.
            var currLang = Extension.FromFile(CoteaFilesPaths.LangauageSettingsFilePath);
            string currBetLang = Extension.FromFile(CoteaFilesPaths.BetsLangauageSettingsFilePath);
            string currTeamLang = Extension.FromFile(CoteaFilesPaths.TeamsLangauageSettingsFilePath);

            short LangCode, BetLangCode, TeamLangCode;
            if (string.IsNullOrEmpty(currLang) || string.IsNullOrEmpty(currBetLang) || string.IsNullOrEmpty(currTeamLang))
            {
                // Lowercasing makes the match case-insensitive: "AR" gives code 2 and "Fr" gives
                // Français, while any other tag, such as "de", falls back to English. deviceLang
                // must be non-null on this path, or ToLower throws.
                switch (deviceLang.ToLower())
                {
                    case "ar":
                        LangCode = BetLangCode = TeamLangCode = 2;
                        break;
                    case "fr":
                        LangCode = BetLangCode = TeamLangCode = LangageEnum.Français;
                        break;
                    default:
                        LangCode = BetLangCode = TeamLangCode = LangageEnum.English;
                        break;
                }

                // Persisting the derived codes lets the next start take the else branch and read
                // them back instead of deriving again.
                SaveLangageSettings(LangCode);
                SaveBetsLangageSettings(BetLangCode);
                SaveTeamsLangageSettings(TeamLangCode);
            }
            else
            {
                // short.Parse throws FormatException on non-numeric file text, and nothing in
                // InitLanguage catches it.
                LangCode = short.Parse(currLang);
                BetLangCode = short.Parse(currBetLang);
                TeamLangCode = short.Parse(currTeamLang);
            }
            // Reached from both branches, so the string list is loaded whether the codes were read
            // or derived.
            SetCurrentLangage(LangCode, BetLangCode, TeamLangCode, engine);
        }

        /// <summary>
        /// -1 is a sentinel meaning "save the current CurrentLangage"; any other value is written
        /// exactly as given. Write errors are logged and swallowed, so the caller gets no failure
        /// signal.
        /// </summary>
        public static void SaveLangageSettings(short langCode = -1)
        {
            try
            {
                (langCode == -1 ? CurrentLangage.ToString() : langCode.ToString()).ToFile(CoteaFilesPaths.LangauageSettingsFilePath);


            }
            catch (System.Exception ex)
            {
                R33Log.WriteException(ex);
            }
        }

        /// <summary>
        /// Same sentinel and error handling as SaveLangageSettings, but against the bets settings
        /// file; -1 saves BetsCurrentLangage.
        /// </summary>
        public static void SaveBetsLangageSettings(short langCode = -1)
        {
            try
            {
                (langCode == -1 ? BetsCurrentLangage.ToString() : langCode.ToString()).ToFile(CoteaFilesPaths.BetsLangauageSettingsFilePath);


            }
            catch (System.Exception ex)
            {
                R33Log.WriteException(ex);
            }
        }
        /// <summary>
        /// Team-name counterpart: -1 saves TeamsCurrentLangage to the teams settings file, and
        /// errors are logged only.
        /// </summary>
        public static void SaveTeamsLangageSettings(short langCode = -1)
        {
            try
            {
                (langCode == -1 ? TeamsCurrentLangage.ToString() : langCode.ToString()).ToFile(CoteaFilesPaths.TeamsLangauageSettingsFilePath);


            }
            catch (System.Exception ex)
            {
                R33Log.WriteException(ex);
            }
        }

        /// <summary>
        /// Only the interface code decides which string list is loaded. betLang and teamLang are
        /// just stored for the flag and label properties below.
        /// </summary>
        public static void SetCurrentLangage(short lang, short betLang, short teamLang, CoteaEngine engine)
        {
            TeamsCurrentLangage = teamLang;
            BetsCurrentLangage = betLang;
            CurrentLangage = lang;
            // The codes are assigned before this try, so they change even if loading fails. In
            // that case CurrentLangageList keeps its previous value, which is null on the first
            // call, and the getters below then fail or return text in the old language.
            try
            {
                // Code 2 requests "Ar" and Français requests "Fr". Every other code, including
                // out-of-range ones, falls back to "En".
                CurrentLangageList = engine.GetLangueResourcesFunction(
                    CurrentLangage == 2 ? "Ar" : (CurrentLangage == LangageEnum.Français) ? "Fr" : "En");
            }
            catch (System.Exception ex)
            {
                R33Log.WriteException(ex);
            }
        }

        /// <summary>
        /// Each flag compares the raw code, so a code that is neither 2 nor the LangageEnum value
        /// for French or English makes all three flags of that group false.
        /// </summary>
        public static bool IsCurrentLangageArabic { get => (CurrentLangage == 2); }
        public static bool IsCurrentLangageFrench { get => CurrentLangage == LangageEnum.Français; }
        public static bool IsCurrentLangageEnglish { get => CurrentLangage == LangageEnum.English; }

        public static bool IsBetsCurrentLangageArabic { get => (BetsCurrentLangage == 2); }
        public static bool IsBetsCurrentLangageFrench { get => (BetsCurrentLangage == LangageEnum.Français); }
        public static bool IsBetsCurrentLangageEnglish { get => (BetsCurrentLangage == LangageEnum.English); }

        public static bool IsTeamsCurrentLangageArabic { get => (TeamsCurrentLangage == 2); }
        public static bool IsTeamsCurrentLangageFrench { get => (TeamsCurrentLangage == LangageEnum.Français); }
        public static bool IsTeamsCurrentLangageEnglish { get => (TeamsCurrentLangage == LangageEnum.English); }


        /// <summary>
        /// These index LangageLabel with the raw code, so a code below 0 or above 2 throws
        /// IndexOutOfRangeException. For example, a BetsCurrentLangage of 2 yields "ar". No label
        /// property exists for the team-name code.
        /// </summary>
        public static string CurrentLangageLabel { get => LangageLabel[CurrentLangage]; }
        public static string CurrentBetsLangageLabel { get => LangageLabel[BetsCurrentLangage]; }

        #region localizationlist Stuff
        /// <summary>
        /// Each getter reads CurrentLangageList at a fixed index. It throws NullReferenceException
        /// until SetCurrentLangage has loaded a list, and ArgumentOutOfRangeException if the list
        /// is shorter than the index. Reordering the engine's resource list would swap texts
        /// without any error.
        /// </summary>
        public static string ChoicesLimit { get => CurrentLangageList[0]; }
        public static string ErrorLoadingTicket { get => CurrentLangageList[1]; }
        public static string Montantapayer { get => CurrentLangageList[2]; }
        public static string Combinaisoncote { get => CurrentLangageList[3]; }
        public static string Gainmax { get => CurrentLangageList[4]; }
        public static string Loading { get => CurrentLangageList[5]; }

        /// <summary>
        /// Unlike the getters, these four are plain static fields holding English text and are not
        /// read from CurrentLangageList. Changing the language leaves them unchanged, and because
        /// they are writable, other code can replace them at run time.
        /// </summary>
        public static string DailyLimitExceeded = "Daily LimitExceded";

        public static string NeedsToLogOut = "This account is used by another device , please login again";
        public static string Maintenance = "The Server is under Maintenance Please try later";
        public static string ErrorNotSoccer = "This is not a soccer game";

        /// <summary>
        /// Indexes 6 and 7 are read by no getter in this class, so the positions resume at 8 here.
        /// </summary>
        public static string GameNotStartedYet { get => CurrentLangageList[8]; }
        public static string NoInfoAvailableNow { get => CurrentLangageList[11]; }
        public static string NoBetsNow { get => CurrentLangageList[12]; }
        public static string ErrorLoadingBets { get => CurrentLangageList[14]; }
        public static string NoInfoAvailableNowAboutMatch { get => CurrentLangageList[15]; }
        public static string ErrorLOadingInfoMatch { get => CurrentLangageList[16]; }
        public static string ClickLongerFordetails { get => CurrentLangageList[17]; }
        public static string NoFavGame { get => CurrentLangageList[18]; }
        public static string MdjsGames { get => CurrentLangageList[19]; }
        public static string AllMatches { get => CurrentLangageList[20]; }
        public static string MatchFavoris { get => CurrentLangageList[21]; }
        public static string PleaseChoseDayOrCategory { get => CurrentLangageList[22]; }
        public static string NoGamesForThisDayOrCategory { get => CurrentLangageList[23]; }
        /// <summary>
        /// Positions also skip 24, 30 and 35 to 42 in this stretch, so an index cannot be inferred
        /// from a getter's place in the block. Check the number itself when adding or moving an
        /// entry.
        /// </summary>
        public static string Ticketsubmited { get => CurrentLangageList[25]; }
        public static string AreYouSure { get => CurrentLangageList[26]; }
        public static string Yes { get => CurrentLangageList[27]; }
        public static string Cancel { get => CurrentLangageList[28]; }
        public static string DeletedChoice { get => CurrentLangageList[29]; }
        public static string Resumecopied { get => CurrentLangageList[31]; }
        public static string Enter30number { get => CurrentLangageList[32]; }
        public static string Verifyingcoupon { get => CurrentLangageList[33]; }
        public static string ErrorLoadingCoupon { get => CurrentLangageList[34]; }
        public static string Checkcouponwins { get => CurrentLangageList[43]; }
        public static string Doubt { get => CurrentLangageList[44]; }
        public static string AboutApp { get => CurrentLangageList[45]; }
        public static string Alltournamanets { get => CurrentLangageList[47]; }
        public static string Nolivegames { get => CurrentLangageList[48]; }
        public static string Downloadinggames { get => CurrentLangageList[49]; }
        public static string Downloadingseasondata { get => CurrentLangageList[50]; }
        public static string Downloadinghtoh { get => CurrentLangageList[51]; }
        public static string Downloadingbets { get => CurrentLangageList[52]; }
        public static string Downloadinginfos { get => CurrentLangageList[53]; }
        public static string Downloadinganalyze { get => CurrentLangageList[54]; }
        public static string Downloadingabsence { get => CurrentLangageList[55]; }
        public static string Absencediscalmair { get => CurrentLangageList[56]; }
        public static string Downloadingresume { get => CurrentLangageList[57]; }
        public static string Downloadingstatistik { get => CurrentLangageList[58]; }
        public static string Pointletter { get => CurrentLangageList[59]; }
        public static string Winletter { get => CurrentLangageList[60]; }
        public static string Drawletter { get => CurrentLangageList[61]; }
        public static string Loseletter { get => CurrentLangageList[62]; }
        public static string Playletter { get => CurrentLangageList[63]; }
        /// <summary>
        /// Positions 64 and 67 are read by no getter here.
        /// </summary>
        public static string Preparingjournal { get => CurrentLangageList[65]; }
        public static string Downloadingprogram { get => CurrentLangageList[66]; }
        public static string Penalty { get => CurrentLangageList[68]; }
        public static string Canceled { get => CurrentLangageList[69]; }
        public static string Contregoal { get => CurrentLangageList[70]; }
        public static string Submitingticketencours { get => CurrentLangageList[71]; }
        public static string Close { get => CurrentLangageList[72]; }
        public static string Toplaythisuneedtofill { get => CurrentLangageList[73]; }
        public static string Resume { get => CurrentLangageList[74]; }
        public static string Uhavenoselectedchoice { get => CurrentLangageList[77]; }
        public static string Nomoneydisclameir { get => CurrentLangageList[78]; }
        public static string Alldays { get => CurrentLangageList[79]; }
        public static string Lamise { get => CurrentLangageList[81]; }
        /// <summary>
        /// Indexes jump from 81 to 87 and from 96 to 102. The entries in between, as well as 80,
        /// 105, 115 and 119 to 121, are unused by this class.
        /// </summary>
        public static string ErrorHappenedRetry { get => CurrentLangageList[87]; }
        public static string ListeOfMatchs { get => CurrentLangageList[88]; }
        public static string Journal { get => CurrentLangageList[89]; }
        public static string ResultatMatchs { get => CurrentLangageList[90]; }
        public static string MyChoices { get => CurrentLangageList[91]; }
        public static string Settings { get => CurrentLangageList[92]; }
        public static string MyBets { get => CurrentLangageList[93]; }
        public static string Date { get => CurrentLangageList[94]; }
        public static string Categories { get => CurrentLangageList[95]; }
        public static string Matchs { get => CurrentLangageList[96]; }
        public static string Bets { get => CurrentLangageList[102]; }
        public static string TheMatch { get => CurrentLangageList[103]; }
        public static string TheSeason { get => CurrentLangageList[104]; }
        public static string Local { get => CurrentLangageList[106]; }
        public static string Visitor { get => CurrentLangageList[107]; }
        public static string Lastresult { get => CurrentLangageList[108]; }
        public static string HtoH { get => CurrentLangageList[109]; }
        public static string Previous { get => CurrentLangageList[110]; }
        public static string Next { get => CurrentLangageList[111]; }
        public static string Analyze { get => CurrentLangageList[112]; }
        public static string Absences { get => CurrentLangageList[113]; }
        public static string Statistiques { get => CurrentLangageList[114]; }
        public static string Schedule { get => CurrentLangageList[116]; }
        public static string Resultat { get => CurrentLangageList[117]; }
        public static string Dates { get => CurrentLangageList[118]; }
        public static string NotStarted { get => CurrentLangageList[122]; }
        public static string Ended { get => CurrentLangageList[123]; }
        public static string Firstmeta { get => CurrentLangageList[124]; }
        public static string Secondmeta { get => CurrentLangageList[125]; }
        public static string Postponed { get => CurrentLangageList[126]; }
        public static string Abondonne { get => CurrentLangageList[127]; }
        /// <summary>
        /// Cancelled reads position 128 while Canceled above reads 69, so they are separate list
        /// entries that may hold different text.
        /// </summary>
        public static string Cancelled { get => CurrentLangageList[128]; }
        public static string Stopped { get => CurrentLangageList[129]; }
        public static string Extrahalf1 { get => CurrentLangageList[130]; }
        public static string Extrahalf2 { get => CurrentLangageList[131]; }
        public static string Mitta { get => CurrentLangageList[132]; }
        public static string Penalties { get => CurrentLangageList[133]; }
        public static string EndedWithPenalties { get => CurrentLangageList[134]; }
        public static string EndedWithExtraTime { get => CurrentLangageList[135]; }
        public static string LeavingMessage { get => CurrentLangageList[137]; }
        public static string Win { get => CurrentLangageList[138]; }
        public static string Draw { get => CurrentLangageList[139]; }
        public static string Lose { get => CurrentLangageList[140]; }
        public static string DefaultAboutUSMessage { get => CurrentLangageList[141]; }
        public static string ContactUs { get => CurrentLangageList[142]; }
        public static string CantSubmitCozMorethan1Bet { get => CurrentLangageList[143]; }
        public static string ErrorCheckInternet { get => CurrentLangageList[144]; }
        public static string CanSubmitCozStarted { get => CurrentLangageList[145]; }
        public static string ErrorHappened { get => CurrentLangageList[146]; }
        /// <summary>
        /// Positions 136, 147 to 152 and 156 are not read by any getter.
        /// </summary>
        public static string AppLanguage { get => CurrentLangageList[153]; }
        public static string BetsLanguage { get => CurrentLangageList[154]; }
        public static string TicketConfirmationMessage { get => CurrentLangageList[155]; }
        public static string TeamsLanguage { get => CurrentLangageList[157]; }
        public static string MittaExtra { get => CurrentLangageList[158]; }
        public static string WaitingExtra { get => CurrentLangageList[159]; }
        public static string BetsList { get => CurrentLangageList[160]; }
        public static string GamesCount { get => CurrentLangageList[161]; }
        public static string Starts { get => CurrentLangageList[162]; }
        public static string Ends { get => CurrentLangageList[163]; }
        /// <summary>
        /// Gaps continue here: 164, 166, 167 and 169 are skipped.
        /// </summary>
        public static string QrCodeWarning1 { get => CurrentLangageList[165]; }
        public static string DontRemind { get => CurrentLangageList[168]; }
        public static string Max3BetsPerMatch { get => CurrentLangageList[170]; }
        public static string Page { get => CurrentLangageList[171]; }
        public static string InsertCorrerctAmount { get => CurrentLangageList[172]; }
        public static string Sports { get => CurrentLangageList[173]; }
        public static string LoadingSportSchedule { get => CurrentLangageList[174]; }
        public static string RemoveAds { get => CurrentLangageList[175]; }
        public static string ErrorFromOurside { get => CurrentLangageList[176]; }
        public static string RegenererBarcode { get => CurrentLangageList[177]; }
        public static string LoadingBarcode { get => CurrentLangageList[178]; }
        public static string Copy2 { get => CurrentLangageList[179]; }
        public static string Share { get => CurrentLangageList[180]; }
        public static string LoadingTicketShare { get => CurrentLangageList[181]; }
        public static string ScanWithCamera { get => CurrentLangageList[182]; }
        public static string ErrorQrInChoices { get => CurrentLangageList[183]; }
        public static string QrNotPossible { get => CurrentLangageList[184]; }
        /// <summary>
        /// This is the highest index used, so the engine's list needs at least 186 entries for
        /// every getter in this class to succeed.
        /// </summary>
        public static string QrOfficial { get => CurrentLangageList[185]; }

    }
    #endregion

}
