using com.eltalin.cotea;
using TORTEZO.Framework.Base.Data;

namespace TORTEZO.Framework.Base.Cotea
{
    /// <summary>
    /// Central list of local file and folder paths. Most entries are built on each read, so paths
    /// that include the current language label follow a language change without a restart.
    /// </summary>
    public static class CoteaFilesPaths
    {
        /// <summary>
        /// This version code is used in all files that must be
        /// different from a parameters version to this next version
        /// </summary>
        public static string AppVersionCodeString = AppParamaters.AppVersionCode.ToString();
        /// <summary>
        /// Every version-scoped path passes through here. Changing this method moves all of them at
        /// once.
        /// </summary>
        public static string GetLocalpath(string relativePath)
        {
            return relativePath.MakeAndroidPath();
        }

        public static string CoteaSportsSchduleFilePath
        {
            get
            {
                return GetLocalpath(AppVersionCodeString + "/CoteaSportsSchduleFilePath.txt");

            }
        }

        public static string CoteaSportsScheduleCurrentVersionFilePath
        {
            get
            {
                return GetLocalpath(AppVersionCodeString + "/CoteaSportsScheduleCurrentVersionFilePath.txt");

            }
        }

        public static string CoteaFootBallSchduleFilename
        {
            get
            {
                // The language label is read on every access, so each language keeps its own
                // football schedule and version file under the same version folder.
                return GetLocalpath(AppVersionCodeString + "/" + LanguageResources.CurrentLangageLabel
                                    + "/CoteaFootBallScheduleFilename.txt");

            }
        }

        public static string CoteaFootBallScheduleCurrentVersionFilename
        {
            get
            {
                return GetLocalpath(AppVersionCodeString + "/" + LanguageResources.CurrentLangageLabel
                                    + "/VersionCoteaFootBallScheduleFilename.txt");

            }
        }

      public static string CoteaParametersFilePath
        {
            get
            {
                return GetLocalpath(AppVersionCodeString + "/ParametersFile2021.db");

            }
        }


        public static string CoteaTeamsTranslationDataBaseFilePath
        {
            get
            {
                return GetLocalpath(AppVersionCodeString + "/TeamsTranslation.txt");

            }
        }

        public static string CoteaTeamsTranslationDataBaseUpdateFilePath
        {
            get
            {
                return GetLocalpath(AppVersionCodeString + "/TeamsTranslationUpdate.txt");

            }
        }

        public static string CoteaCategoriesLogosFilesOk
        {
            get
            {
                return GetLocalpath(AppVersionCodeString + "/CoteaCategoriesLogosFilesOk.txt");

            }
        }

        public static string CoteaTournamentsLogosFilesOk
        {
            get
            {
                return GetLocalpath(AppVersionCodeString + "/CoteaTournamentsLogosFilesOk.txt");

            }
        }

        public static string CoteaParametersVersionFilePath
        {
            get
            {
                return GetLocalpath(AppVersionCodeString + "/VersionAllParametersFile2021.txt");


            }
        }

        /// <summary>
        /// File included in the server site, to tell the last app version.
        /// </summary>
        public static string CoteaParametersNameInServer = "CoteaParametersServerVersion";



        public static string UserGamesDatabasePath
        {
            get
            {
                // Users' data sit outside the version prefix, so bets, tokens and QR codes are
                // kept across app version changes.
                return UserGamesDirectoryPath + "/coteauserdatabase.db";
            }
        }

        public static string UserQrCodeDatabasDirePath
        {
            get
            {
                return UserGamesDirectoryPath + "/QrcodesDb/";
            }
        }

        public static string BetsLogPath
        {
            get
            {
                return UserGamesDirectoryPath + "/BetsLog.txt";
            }
        }



        public static string LoginTokenFilePath { get => UserGamesDirectoryPath + "/LoginTokenFilePath.txt"; }

        public static string CurrentPageFilePath
        {
            get
            {
                // Paths under "Common/" carry no version prefix and are shared by every version of
                // the app.
                return "Common/CurrentPageFilePath.txt".MakeAndroidPath();
            }
        }

        public static string CoteaLanguageResourcesFilePath
        {
            get
            {
                return GetLocalpath(AppVersionCodeString + "/LangueResources.db");

            }
        }


        /// <summary>
        /// The path of the file which contains the name of the programme in use by the user.
        /// </summary>
        public static string COTEAPROGRAMMEUPDATEDoneFilePath = "Common/COTEAPROGRAMMEUPDATEDone".MakeAndroidPath();


        /// <summary>
        /// The path of the file which contains the langauge settings.
        /// </summary>
        public static string LangauageSettingsFilePath = "Common/LangauageSettings".MakeAndroidPath();

        public static string BetsLangauageSettingsFilePath = "Common/BetsLangauageSettings".MakeAndroidPath();

        public static string TeamsLangauageSettingsFilePath = "Common/TeamsLangauageSettings".MakeAndroidPath();

        /// <summary>
        /// The name of the field in the user server table where is stored the name of the programme in use by the user.
        /// </summary>
        public static string ProgrammeNameInServer = "THEPROGRAMME3";



        /// <summary>
        /// The path of the file which contains the programme update check date.
        /// </summary>
        public static string COTEAPROGRAMMEUPDATECheckFilePath = "Common/COTEAPROGRAMMEUPDATECheck".MakeAndroidPath();

        public static string COTEAPROGRAMMEUPDATETokenFilePath = "Common/COTEAPROGRAMMEUPDATEToken".MakeAndroidPath();

        public static string DefaultServerFilePath = "Common/defaultserver".MakeAndroidPath();


        public static string CoteaMarketsDataBaseFilePath
        {
            get
            {
                return GetLocalpath(AppVersionCodeString + "/CoteaMarketsDb.db");

            }
        }

        /// <summary>
        /// File included in the server site, To check the odds database version given a filename
        /// </summary>
        public static string CoteaOdssDatabaseNameInServer = "CoteaOddsDataBaseServerVersion";


        /// <summary>
        /// File included in the server site, to tell the version of the last app version of the programme.
        /// </summary>
        public static string CoteaOdssDatabaseNameLocal = "CoteaOddsDataBaseLocalVersion";



        /// <summary>
        /// The path of the file which contains the Date of the last server check
        /// </summary>
        public static string LastServerCheckDateFilePath
        {
            get
            {
                return GetLocalpath(
                  AppVersionCodeString
                + "/LastServerCheckDateFilePath.txt");
            }
        }

        /// <summary>
        /// The path in which is he set of one to nine "0" or "1" file customer if the user
        /// submitted a ticket in week days
        /// </summary>
        public static string UserTicketsDaySubmitCountsDirPath
        {
            get
            {
                // Directory paths end with "/" so file names can be appended directly.
                // UserGamesDirectoryPath has no trailing slash, and its users add their own "/".
                return "UserTicketsDaySubmitCountsDirPath/".MakeAndroidPath();
            }
        }

        /// <summary>
        /// the path in which are the file that contains each the user picks
        /// </summary>
        public static string SavedUserPicksDirPath
        {
            get
            {
                return "SavedUserPicksDirPath/".MakeAndroidPath();
            }
        }

        /// <summary>
        /// The path of the directory that contains the multilingual file of categories logos.
        /// </summary>
        public static string CategoriesLogosDirPath
        {
            get
            {
                return "CategoriesLogosDir/".MakeAndroidPath();
            }
        }

        /// <summary>
        /// The path of the directory that contains the multilingual file of sports logos.
        /// </summary>
        public static string SportsLogosDirPath
        {
            get
            {
                return "SportsLogosDir/".MakeAndroidPath();
            }
        }

        /// <summary>
        /// The path of the directory that contains the multilingual file of tournaments logos.
        /// </summary>
        public static string TournamentsLogosDirPath
        {
            get
            {
                return "TournamentsLogosDir/".MakeAndroidPath();
            }
        }


        /// <summary>
        /// The path of the directory that contains the list of scores.
        /// </summary>
        public static string ListOfScoresDirPath
        {
            get
            {
                return "ListOfScoresDir/".MakeAndroidPath();

            }
        }

        /// <summary>
        /// the path of the tickets to fetch directory containing each a file with an ID if is in tickets
        /// </summary>
        public static string TicketsToFetchDirPath
        {
            get
            {
                return "TicketsToFetch/".MakeAndroidPath();
            }
        }

        /// <summary>
        /// the path of the directory in which are the files containing the bet of each tickest
        /// </summary>
        public static string TicketsBetsDirPath
        {
            get
            {
                return "TicketsBetsDirPath/".MakeAndroidPath();
            }
        }

        /// <summary>
        /// The path of the directory containing the file of each game id containing the markets
        /// </summary>
        public static string GamesMarketsDirPath
        {
            get
            {
                return "GamesMarkets/".MakeAndroidPath();

            }
        }

        /// <summary>
        /// The path of the directory containing all coupons
        /// </summary>
        public static string CouponsDirPAth
        {
            get
            {
                return "Coupons/".MakeAndroidPath();
            }
        }

        /// <summary>
        /// The path of the directory containing the match informations.
        /// </summary>
        public static string MatchInfosDirPath
        {
            get
            {
                return "MatchInfos/".MakeAndroidPath();
            }
        }


        public static string UserGamesDirectoryPath
        {
            get
            {
                return "UsersGames".MakeAndroidPath();
            }
        }

        /// <summary>
        /// a file containing the token id and date of each the app was launched time
        /// </summary>
        public static string MatchInfoInitDirPath
        {
            get
            {
                return "MatchInfoInit/".MakeAndroidPath();
            }
        }

        /// <summary>
        /// to cache the infos for the games of the logos and id
        /// </summary>
        public static string MatchsTeamsLogosIdsDirPath
        {
            get
            {
                return "MatchsTeamsLogosIdsDir/".MakeAndroidPath();
            }
        }


        /// <summary>
        /// the path of the schedule file for normal games. It is depending of LanguageResources.CurrentLangageLabel
        /// </summary>
        public static string CoteaNormalScheduleDirPath
        {
            get
            {
                // Unlike the other per-language folders, this one is not under the version prefix.
                // The language label still splits it.
                return GetLocalpath("DayGamesSchedules/" + LanguageResources.CurrentLangageLabel + "/");
            }
        }

        public static string SeasonsDirPath
        {
            get
            {
                return ("Seasons/" + LanguageResources.CurrentLangageLabel + "/").MakeAndroidPath();
            }
        }

        public static string EventsDirPath
        {
            get
            {
                return ("Events/" + LanguageResources.CurrentLangageLabel + "/").MakeAndroidPath();
            }
        }

        public static string ResumesDirPath
        {
            get
            {
                return ("Resumes/" + LanguageResources.CurrentLangageLabel + "/").MakeAndroidPath();
            }
        }

        public static string InjuriesDirPath
        {
            get
            {
                return ("Injuries/" + LanguageResources.CurrentLangageLabel + "/").MakeAndroidPath();
            }
        }

        public static string TeamsResultsDirPath
        {
            get
            {
                return ("TeamsResults/" + LanguageResources.CurrentLangageLabel + "/").MakeAndroidPath();
            }
        }

        public static string AnalyzesDirPath
        {
            get
            {
                return ("Analyzes/" + LanguageResources.CurrentLangageLabel + "/").MakeAndroidPath();
            }
        }

        /// <summary>
        /// File name of the mother ship, the file that fixes the device's list of games.
        /// </summary>
        public static string FavoriteGamesIDsFilePath = "Common/FavoriteGamesIDs".MakeAndroidPath();

        /// <summary>
        /// The directory path of the dvice's list of games.
        /// </summary>
        public static string FavoriteGamesIDsDirPath = "FavoriteGamesIDsDir/".MakeAndroidPath();
    }
}
