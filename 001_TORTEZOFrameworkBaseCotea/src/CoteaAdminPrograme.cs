/*
 * Builds a game schedule from a remote service and keeps the games in a set ordered by a time
 * comparer, caching every fetched response as a text file under a caller-supplied folder. Each
 * generator reuses a cached file that passes the FileExists validity check and otherwise posts to
 * the service, writing the response back for later runs. GenerateMdjsScheduleViamobile walks a
 * home document to tournament ids, then to each tournament's dates, then to each date's pages of
 * events. GenerateNewCoteaProgammeJson takes its ids from GetListOfTouramentsIds, downloads one
 * document per tournament, then reads them all back from disk and picks games out with JSON path
 * queries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using TORTEZO.Framework.Base.Data;
using TORTEZO.Framework.Base.Log;
using TORTEZO.Framework.Base.Web;

namespace TORTEZO.Framework.Base.Cotea
{
    public class CoteaAdminPrograme
    {
        /// <summary>
        /// Ordering and duplicate removal come from the comparer of the set passed in; both
        /// generators use CoteaAdminGameTimeComparer.
        /// </summary>
        public readonly SortedSet<CoteaAdminGame> Games;

        public static string SportId = "s-441";
        /// <summary>
        /// Cache window passed to FileExists for the files of both generators; the tournament list
        /// file uses a fixed 15 instead.
        /// </summary>
        public static double AdminFilesValidityInMinutes = 60d;

        /// <summary>
        /// Unlike ToStringWithoutOddChange, the text ends with an extra empty line after the last
        /// game.
        /// </summary>
        public override string ToString()
        {
            var sw = new StringWriter();
            Games.ForEach(game => sw.WriteLine(game.ToString()));
            sw.WriteLine();
            return sw.ToString();
        }

        public string ToStringWithoutOddChange()
        {
            var sw = new StringWriter();
            Games.ForEach(game => sw.WriteLine(game.ToStringWithoutOddChange()));
            return sw.ToString();
        }

        public CoteaAdminPrograme(SortedSet<CoteaAdminGame> games)
        {
            Games = games;
        }

        /// <summary>
        /// Fills both placeholders, e.g. "x/#sportid/#tournamentid" with id "t9" becomes
        /// "x/s-441/t9" while SportId keeps its initial value.
        /// </summary>
        public static string GetTournamentMdjsUrl(string urlTemplate, string tournamentId)
        {
            return urlTemplate.Replace("#sportid", SportId).Replace("#tournamentid", tournamentId);
        }

        /// <summary>
        /// With onlySport true it keeps only the sport whose id is "s-441" and builds
        /// CoteaAdminGame objects; with false it keeps every other sport and builds
        /// CoteaAdminAllGames.
        /// </summary>
        public static CoteaAdminPrograme GenerateMdjsScheduleViamobile(CoteaParameters parameters, string folder,
            bool onlySport = true)
        {
            // The folder is joined with no separator, so it must end with one for the cache files
            // to land inside it.
            var homePath = folder + "homecontentjson.txt";
            var homeContent = "";
            if (homePath.FileExists(AdminFilesValidityInMinutes))
            {
                homeContent = homePath.FromFile();
            }

            // Testing for "" covers both a missing or expired cache and a cached file that is
            // empty.
            if (homeContent == "")
            {
                homeContent = parameters.MDJSMobileHomeUrl.GetContentFromWebpage("POST", null,
                    parameters.MdjsServerHeaderCanvas);
                homeContent.ToFile(homePath);
            }

            var tournamentIds = new List<string>();
            var sports = JObject.Parse(homeContent).SelectToken("sportsCarousel");
            foreach (var sport in !onlySport
                ? sports.Where(s => s.SelectToken("id")?.ToString() != "s-441")
                : sports.Where(s => s.SelectToken("id")?.ToString() == "s-441"))
            {
                var categories = sport.SelectToken("categories");
                // A sport without categories adds no tournaments instead of failing on the loop
                // below.
                if (categories == null)
                    continue;
                foreach (var category in categories)
                {
                    foreach (var tournament in category.SelectToken("tournaments"))
                    {
                        var tournamentId = tournament.SelectToken("id")?.ToString();
                        if (!string.IsNullOrEmpty(tournamentId))
                        {
                            tournamentIds.Add(tournamentId);
                        }
                    }
                }
            }

            // A SortedSet drops any game its comparer ranks equal to one already added, so two
            // events the comparer cannot tell apart keep only the first.
            var games =
                new SortedSet<CoteaAdminGame>(new CoteaAdminGameTimeComparer());
            foreach (var id in tournamentIds)
            {
                var datesContent = "";
                var datesPath = folder + "tournaments" + id + "dates.txt";
                if (datesPath.FileExists(AdminFilesValidityInMinutes))
                {
                    datesContent = datesPath.FromFile();
                }

                if (datesContent == "")
                {
                    datesContent = parameters.MDJSMobileEventUrl.GetContentFromWebpage("POST",
                        "{\"tournamentID\":\"" + id + "\",\"date\":\"\"}",
                        parameters.MdjsServerHeaderCanvas);
                    datesContent.ToFile(datesPath);
                }

                foreach (var dateToken in JObject.Parse(datesContent).SelectToken("dates"))
                {
                    var date = dateToken.ToString();
                    var page = 1;
                    bool hasMorePages;
                    do
                    {
                        hasMorePages = false;
                        // Each page has its own cache file keyed by tournament, date and page
                        // number, so pages are reused one by one.
                        var pagePath = folder + "tournamentscontent\\" + id + "date" + date + "page" + page + ".txt";
                        var payload = "{\"tournamentID\":\"" + id + "\",\"date\":\"" + date + "\",\"page\":\"" + page + "\"}";
                        var pageContent = "";
                        if (pagePath.FileExists(AdminFilesValidityInMinutes))
                        {
                            pageContent = pagePath.FromFile();
                        }

                        if (pageContent == "")
                        {
                            pageContent = parameters.MDJSMobileEventUrl.GetContentFromWebpage("POST",
                                payload,
                                parameters.MdjsServerHeaderCanvas);
                            pageContent.ToFile(pagePath);
                        }

                        var pageJson = JObject.Parse(pageContent);
                        foreach (var eventToken in pageJson.SelectToken("events"))
                        {
                            var game = onlySport ? new CoteaAdminGame(eventToken) : new CoteaAdminAllGames(eventToken);
                            games.Add(game);
                        }

                        // Paging goes on only when containsMorePages reads "true",
                        // case-insensitively. A missing flag ends the paging.
                        var morePages = pageJson.SelectToken("containsMorePages")?.ToString();
                        if (morePages?.ToLower() == "true")
                        {
                            hasMorePages = true;
                        }

                        // Pages are numbered from 1; the counter moves on after every page, so the
                        // next request asks for page 2, then 3, until the flag stops the loop.
                        page++;
                    } while (hasMorePages);
                }
            }

            return new CoteaAdminPrograme(games);
        }

        /// <summary>
        /// Works in two passes, downloading all tournament documents first and parsing them
        /// afterwards, so the parse reads only files on disk.
        /// </summary>
        public static CoteaAdminPrograme GenerateNewCoteaProgammeJson(CoteaParameters parameters,
            string folder)
        {
            var tournamentIds = GetListOfTouramentsIds(parameters, folder);
            Console.WriteLine("Mdjs Tournaments to fetch : " + tournamentIds.Count);
            foreach (var tournamentId in tournamentIds)
            {
                var path =
                    folder +
                    "\\TournamentsListWebReponseJson" +
                    tournamentId;

                // A still valid cached document is not fetched again.
                if (path.FileExists(AdminFilesValidityInMinutes))
                    continue;

                var content =
                    GetTournamentMdjsUrl(parameters.URlTournament, tournamentId)
                        .GetContentFromWebpage("POST", parameters.NoViewLoad, null);
                // An empty response is not written, so the second pass reads whatever file is
                // already there for that tournament.
                if (!string.IsNullOrEmpty(content))
                {
                    content.ToFile(path);
                }
            }

            var sortedSet =
                new SortedSet<CoteaAdminGame>(new CoteaAdminGameTimeComparer());
            foreach (var tournamentId in tournamentIds)
            {
                var content =
                    (folder + "\\TournamentsListWebReponseJson" + tournamentId)
                    .FromFile();
                if (!string.IsNullOrEmpty(content))
                {
                    // The query setting holds several JSON path expressions joined by '#'; each
                    // matched token is a container whose children are single games.
                    var queries =
                        CoteaParameters.ExtractGamesFromTournamentJsonQuery
                            .Split('#');
                    var json = JObject.Parse(content);
                    var tournamentGames = new List<CoteaAdminGame>();
                    foreach (var query in queries)
                    {
                        foreach (var token in json.SelectTokens(query))
                        {
                            foreach (var gameToken in token)
                            {
                                // A game that fails to build is logged and skipped, so one
                                // malformed entry does not drop the rest of the tournament.
                                try
                                {
                                    var game = new CoteaAdminGame(gameToken);
                                    // Only games whose IsNormalGame2 is true enter the schedule.
                                    if (game.IsNormalGame2)
                                    {
                                        tournamentGames.Add(game);
                                    }
                                }
                                catch (Exception e)
                                {
                                    R33Log.WriteException(e);
                                }
                            }
                        }
                    }

                    sortedSet.UnionWith(tournamentGames);
                }
            }

            return new CoteaAdminPrograme(sortedSet);
        }

        public static List<string> GetListOfTouramentsIds(CoteaParameters parameters,
            string folder)
        {
            string content;

            // The list file gets a fixed 15-minute window rather than AdminFilesValidityInMinutes.
            if ((folder + "\\TournamentsListWebReponseJson").FileExists(15))
            {
                R33Log.Write("COTEAUPDATER : TournamentsListWebReponse  from local", "");
                content =
                    (folder + "\\TournamentsListWebReponseJson")
                    .FromFile();
            }
            else
            {
                // If the download comes back empty and nothing was cached, the empty text reaches
                // JObject.Parse below, which throws to the caller.
                content =
                    parameters.FootBallTournamentListUrl.GetContentFromWebpage("POST",
                        parameters.NoViewLoad, null);
                if (!string.IsNullOrEmpty(content))
                {
                    content.ToFile(folder + "\\TournamentsListWebReponseJson");
                }
            }

            // Ids are lowercased and trimmed; a tournament with no id yields a null entry because
            // the ?. skips the whole chain.
            return JObject.Parse(content)
                .SelectToken("models.sport.tournaments")
                .Select(id => id["id"]?.ToString().ToLower().Trim())
                .ToList();
        }
    }
}
