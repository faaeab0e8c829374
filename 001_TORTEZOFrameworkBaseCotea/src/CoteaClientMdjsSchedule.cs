/*
 * Turns the '#'-separated schedule text from the server into a schedule object. Live matches are
 * kept in one list, and every other match is filed under its local calendar day in a set of days
 * sorted by date. GetScheduleFromR33Server fetches the text, compares the version it gets back
 * with the caller's version, and calls the parser only when the server is newer. Update later
 * drops finished or started matches from that shared state and reports whether anything was
 * removed, so callers know when to refresh.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using com.eltalin.cotea;
using TORTEZO.Framework.Base.Log;
using TORTEZO.Framework.Base.Web;
using TORTEZO.Framework.Base.Data;

namespace TORTEZO.Framework.Base.Cotea
{
	public class CoteaClientMdjsSchedule : MatchsScheduleBase
	{
		
		public double		Version;
		public string		Content;
		/// <summary>
		/// The comparer treats two entries less than a whole day apart as equal, so a second entry
		/// for the same date is not added to the set.
		/// </summary>
		public readonly SortedSet<CoteaDaySchedule>	Dates;
		/// <summary>
		/// Live matches are never filed under a day; Update is the only place they are removed.
		/// </summary>
		public readonly List<CoteaMatchMdjs>	LiveMdjsMatch;	

		public CoteaClientMdjsSchedule()
		{
			Dates					= new SortedSet<CoteaDaySchedule>(new CoteaDayScheduleComparer());
			LiveMdjsMatch		= new List<CoteaMatchMdjs>();
		}

		#region Generation programme client depuis raw cotea files

		public static		CoteaClientMdjsSchedule MakeMdjsScheduleFromFile(string s)
		{
			using (StreamReader	sr = new StreamReader(s)) 
			{
				return MakeMdjsSchedule(sr);
			}
		}

		public static		CoteaClientMdjsSchedule MakeMdjsScheduleFromString(string s)
		{
			using (StringReader		sr = new StringReader(s)) 
			{
				return MakeMdjsSchedule(sr);
			}
		}

		/// <summary>
		/// Each line's field count picks the record type: 3 fields make a category, 2 make a
		/// tournament, anything else is a match. A match belongs to the category and tournament
		/// lines read most recently above it.
		/// </summary>
		public static		CoteaClientMdjsSchedule MakeMdjsSchedule(TextReader	sr)
		{
			CoteaClientMdjsSchedule		schedule	= new CoteaClientMdjsSchedule(); 

			CoteaCategory				CurrentCategory=null;
			CoteaTournament				CurrentTournament	= null;
			// Reading stops at end of input or at the first empty line, so anything after a blank
			// line is ignored.
			for(string read =	sr.ReadLine() ; !string.IsNullOrEmpty(read) ; read = sr.ReadLine()) 
			{
				string[]					raw	= read.Split('#');

				if(raw.Length ==3)
				{
					CurrentCategory = new CoteaCategory(raw.Skip(1).ToArray());
					schedule.Categories.Add(CurrentCategory);
				}
				else if(raw.Length == 2)
				{
					CurrentTournament = CoteaTournament.FromMdjsLine(CurrentCategory, raw);
				}
				else
				{
					CoteaMatchMdjs	Match = new CoteaMatchMdjs(CurrentTournament, raw);
					if(Match.IsLive)
					{
						schedule.LiveMdjsMatch.Add(Match);
					}
					else
					{

						// Non-live matches are grouped by their local date, so the same match
						// always lands in the same day bucket.
						DateTime		DayTarget = Match.MatchTimeLocal.Date;
						CoteaDaySchedule day = schedule.Dates.FirstOrDefault(d => d.DayTarget == DayTarget);
						if(day == null)
						{
							day = new CoteaDaySchedule(DayTarget);
							schedule.Dates.Add(day);
						}
						// A day reuses a category or tournament copy with the same ID if it
						// already has one; otherwise it makes a fresh copy without matches from
						// the current one, and the match is added to that copy.
						CoteaCategory category = day.Categories.FirstOrDefault(c => c.CategoryID == CurrentCategory.CategoryID) ?? CurrentCategory.CopyWithoutMatchsWithoutTournaments(day);
						CoteaTournament	t = category.Tournaments?.FirstOrDefault(tr => tr.TournamentID == CurrentTournament.TournamentID) ?? CurrentTournament.CopyWithoutGames(category);
						t.AddMatch(Match, true);
					}
				}
			}

			// Tournaments and categories whose Matchs is still null are removed from the top-level
			// list.
			schedule.Categories.ForEach(cat =>
			                            {
			                            	cat.Tournaments.RemoveAll(tr => tr.Matchs == null);
			                            } );
			schedule.Categories.RemoveAll(cat => cat.Matchs == null);

			// The day labels and the all-tournaments and all-days entries are built only once
			// language resources are loaded, because their text comes from there.
			if(LanguageResources.CurrentLangageList != null)
			{
				schedule.Dates.ForEach(d =>
				                       {
				                       	d.DateString = d.ToString();
				                       	// ulong.MaxValue marks this synthetic category, inserted
				                       	// first; it shares the day's own Matchs and Tournaments
				                       	// rather than copies of them.
				                       	d.Categories.Insert(0, new CoteaCategory(ulong.MaxValue, LanguageResources.Alltournamanets) { Matchs = d.Matchs, Tournaments = d.Tournaments });
				                       } );

				// DateTime.MinValue sorts before every real day, so this all-days entry sits at
				// index 0 of Dates.
				CoteaDaySchedule all = new CoteaDaySchedule(DateTime.MinValue, schedule.Categories);
				all.DateString = LanguageResources.Alldays;
				schedule.Dates.Add(all);
			}

			return schedule;
		}

		#endregion Generation programme client depuis raw cotea files

		#region maj matchs mdjs

		public bool Update(bool alluptodate)
		{
			DateTime Now = DateTime.UtcNow;
			// A live match is dropped once 140 minutes have passed since MatchTime or its score
			// reports ended or finished; a null Score alone keeps it.
			int numUpdates = LiveMdjsMatch.RemoveAll(match => 
			                                         {
			                                         	if((Now - match.MatchTime).TotalMinutes > 140)
			                                         		return true;
			                                         	if(match.Score?.IsEnded == true)
			                                         		return true;
			                                         	if(match.Score?.IsFinished == true)
			                                         		return true;
			                                         	return false;
			                                         });
			if (alluptodate)
			{
				try
				{
					// Only the first three entries of Dates are pruned. When the all-days entry is
					// present it is index 0, and its Matchs is null, so the null-conditional calls
					// skip it.
					for (int i = 0; i < 3 && i < Dates.Count; i++)
					{
						foreach (CoteaCategory c in Dates.ElementAt(i).Categories)
						{
							numUpdates += c.Matchs.RemoveWhere(m => (Now - m.MatchTime).TotalMinutes > 1);
						}

						Dates.ElementAt(i).Categories.RemoveAll(cat => cat.Matchs == null || cat.Matchs.Count == 0);
						Dates.ElementAt(i).Matchs?.RemoveWhere(m => (Now - m.MatchTime).TotalMinutes > 1);
						if (i > 0)
						{
							numUpdates += Dates.ElementAt(i).Matchs.RemoveWhere(m => (Now - m.MatchTime).TotalMinutes > 1);
						}
					}
					// An entry with null Matchs gives null here, not 0, so the all-days entry is
					// kept.
					Dates.RemoveWhere(d => d.Matchs?.Count == 0);
				}
				catch (Exception ex)
				{
					// An exception stops the pruning partway through; it is logged and the count
					// gathered so far is still returned.
					R33Log.WriteException(ex);
				}
			}

			// True when at least one live or scheduled match was removed.
			return numUpdates > 0;
		}

		#endregion maj matchs mdjs

		public static bool IsValidSchedule(CoteaClientMdjsSchedule cs)
		{
			// The empty placeholder that GetScheduleFromR33Server returns when the server has
			// nothing newer has Version 0, so it fails this check.
			if (cs == null || cs.Version == 0 || cs.Categories == null || cs.Categories.Count == 0)
			{
				return false;
			}
			return true;
		}

		public static CoteaClientMdjsSchedule GetScheduleFromR33Server(double version, out bool alluptodate)
		{
			CoteaClientMdjsSchedule scheduleFromText = null;
			alluptodate = false;
			try
			{
				R33ServerResponse serverResponse		= new R33ServerResponse(CoteaParameters.MdjsSchduleUrl(version), 2){ExpectedResponseMetadataName= new string[] { "1" }};
				string Response		= serverResponse.GetR33ServerResponse() as string;
				if(serverResponse.IsConnectionSucceful == true)
				{
					// Metadata "1" holds the server's '#'-separated file versions; element 0 is
					// the schedule version.
					string versionsString = serverResponse.GetResponseMetaData("1");
					if(versionsString != null && !string.IsNullOrEmpty(versionsString))
					{
						CoteaEngine.CoteaFilesVersionsArrayUpdate = versionsString.Split('#');
						// Both comma and the Arabic decimal separator become '.' so the invariant
						// culture can parse the number; if parsing fails, returnedVersion stays 0.
						double.TryParse(CoteaEngine.CoteaFilesVersionsArrayUpdate[0].Replace(",", ".").Replace("٫", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out double returnedVersion);
						scheduleFromText	= new CoteaClientMdjsSchedule();
						// OADate values are day counts, so this is a plain numeric comparison:
						// 45001.25 is newer than 45000.5. A caller version of 0 always fetches.
						if(version == 0 || DateTime.FromOADate(returnedVersion) > DateTime.FromOADate(version))
						{
							if (!string.IsNullOrEmpty(Response))
							{
								scheduleFromText		= MakeMdjsScheduleFromString(Response);
								scheduleFromText.Content= Response;
								scheduleFromText.Version = returnedVersion;
								CoteaParameters.LastServerCheckDate = DateTime.UtcNow;
								CoteaParameters.LastServerCheckDate.ToOADate().ToFile(CoteaFilesPaths.LastServerCheckDateFilePath);
							}
						}
						else
						{
							alluptodate	= true; 
						}
					}
				}
			}
			catch(Exception ex)
			{
				scheduleFromText	= null;
				R33Log.WriteException(ex);
			}
			// Null means the connection failed, the metadata was missing, or an exception
			// occurred. An empty schedule with Version 0 means the server version was not newer or
			// the body was empty.
			return scheduleFromText;
		}

		public ulong[] GetLiveGameIds()
		{
			return LiveMdjsMatch?.Select(m => m.MatchID)
			              .ToArray();
		}
	}
}
