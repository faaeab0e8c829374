using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using com.eltalin.cotea;
using TORTEZO.Framework.Base;
using TORTEZO.Framework.Base.Cotea;
using Xunit;

// The library keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cotea.Tests
{
    /// <summary>
    /// Starts the Cotea library the way the app does: private storage in a folder of its own (through
    /// HOME), the version code, then an engine with the caller's functions, the language and the
    /// parameters.
    /// </summary>
    public static class CoteaApp
    {
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "cotea-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// What SaveUserToDataBaseFunction was handed, last call first.
        /// </summary>
        public static readonly List<(Dictionary<string, string>[] Users, Dictionary<string, string>[] Tickets)> SavedUsers = new();

        [ModuleInitializer]
        internal static void SetStorage()
        {
            Environment.SetEnvironmentVariable("HOME", Home);
            AppParamaters.AppVersionCode = 7;
        }

        public static Dictionary<string, string> Parameters(string server = "http://127.0.0.1:1") => new()
        {
            ["DefaultUserAgent"] = "CoteaTests/1.0",
            ["HeadersEntries"] = "api#Accept$json@X-A$1ENTRYweb#X-B$2",
            ["OkhttpParamsLine"] = "1#0#2#TLS_A|TLS_B#TLSv1.2|TLSv1.3#29#a.com|b.com#GET#1",
            ["PreFetchUrlLine"] = "home@http://127.0.0.1:1/a|http://127.0.0.1:1/b",
            ["AdmobParameters"] = "24#26#1#0#app#rect",
            ["GameOldAgeInMinutes"] = "120",
            ["GameMarketsDefaultValidityInMinutes"] = "30",
            ["GameLiveMarketsValidityInMinutes"] = "2",
            ["CoteaJobsLink"] = "SERVER/jobs",
            ["CoteaParametersFileUrl"] = "SERVER/Parameters",
            ["SisalMarketDataExtraction"] = "matches#a#b#id#value#status",
            ["SisalLiveMarketsUrl"] = server + "/live/",
        };

        public static List<string> Texts(string code) => Enumerable.Range(0, 186).Select(i => code + i).ToList();

        /// <summary>
        /// A started engine: language from the device language (the saved choice when
        /// keepSavedLanguage), parameters loaded and the server applied, time zone set.
        /// </summary>
        public static CoteaEngine Start(string deviceLang = "fr", string server = "http://127.0.0.1:1", Dictionary<string, string> parameters = null, bool keepSavedLanguage = false)
        {
            if (!keepSavedLanguage)
            {
                ForgetLanguage();
            }
            AppParamaters.defaultserver = server;
            var engine = new CoteaEngine
            {
                GetParametersFunction = () => parameters ?? Parameters(server),
                GetLangueResourcesFunction = Texts,
                SaveUserToDataBaseFunction = (users, tickets) => { SavedUsers.Insert(0, (users, tickets)); return true; },
                AsyncExecution = (work, done, failed) => work(),
            };
            LanguageResources.InitLanguage(deviceLang, engine);
            engine.CoteaParameter = new CoteaParameters(engine);
            CoteaParameters.SetServer(engine.CoteaParameter);
            CoteaTools.TimeZoneDiffInMinute = 60;
            return engine;
        }

        /// <summary>
        /// Removes the saved language settings, as on a first run.
        /// </summary>
        public static void ForgetLanguage()
        {
            File.Delete(CoteaFilesPaths.LangauageSettingsFilePath);
            File.Delete(CoteaFilesPaths.BetsLangauageSettingsFilePath);
            File.Delete(CoteaFilesPaths.TeamsLangauageSettingsFilePath);
        }
    }
}
