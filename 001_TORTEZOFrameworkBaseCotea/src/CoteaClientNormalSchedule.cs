/*
 * Builds one day's client schedule from the same '#'-separated text format, where the first line
 * lists missing match IDs. Tournaments that appear more than once in a category are merged into
 * the copy that holds live matches. LoadMatchsAndTournamentsList must run before the favourite
 * methods. It loads the day's saved favourite IDs, flattens categories into Matchs and
 * Tournaments, and can compute the totals. UpdateFavoriteGames then flips one match and writes the
 * ID list back to a file named by the day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TORTEZO.Framework.Base.Data;
using TORTEZO.Framework.Base.Log;

namespace TORTEZO.Framework.Base.Cotea
{
	public class CoteaClientNormalSchedule : MatchsScheduleBase
	{
		public DateTime			DayTarget		{ get; set; }
		public List<CoteaMatchBase>						Matchs			{ get; set; }
		public List<CoteaMatchBase>						MissingsMatchs	{ get; set; }
		public List<CoteaTournament>					Tournaments		{ get; set; }
		public List<ulong>								MissingsMatchsIDs{ get; set; }

		public int				TotalGamesMdjsNumber		{ get; set; }
		public int				TotalGamesFavoriteNumber	{ get; set; }
		public int				TotalGamesnumber			{ get; set; }

		public List<ulong>		FavoriteGamesIDs			{ get; set; }

		public CoteaClientNormalSchedule(DateTime day)
		{
			DayTarget = day;
		}

		#region gestion matchs favoris

		/// <summary>
		/// newValue is the state being left: true clears IsFavorite and lowers the count by one,
		/// false does the opposite. The ID list is toggled by whether it contains the ID, not by
		/// newValue. Matchs and FavoriteGamesIDs must already be loaded; an unknown ID throws, and
		/// the exception is logged.
		/// </summary>
		public void		UpdateFavoriteGames(ulong idmatch, bool newValue)
		{
			try
			{
				Matchs.FirstOrDefault(m => m.MatchID == idmatch).IsFavorite = !newValue;
				TotalGamesFavoriteNumber += newValue ? -1 : 1;
				if(FavoriteGamesIDs.Contains(idmatch))
				{
					FavoriteGamesIDs.Remove(idmatch);
				}
				else
				{
					FavoriteGamesIDs.Add(idmatch);
				}
				// One file per day, with the day's OADate appended to the directory path and one
				// ID per line.
				FavoriteGamesIDs.Select(id => id.ToString()).ListToFile(CoteaFilesPaths.FavoriteGamesIDsDirPath + DayTarget.ToOADate());
			}
			catch(Exception ex)
			{
				R33Log.WriteException(ex);
			}
		}

		private void		LoadFavorisGames()
		{
			try
			{
				// A list that is already loaded is kept, so repeated calls do not re-read the
				// file. If a line fails to parse, the error is logged and the list stays null.
				if (FavoriteGamesIDs == null)
				{
					string fpath = CoteaFilesPaths.FavoriteGamesIDsDirPath + DayTarget.ToOADate();
					if (fpath.FileExists() == true)
					{
						List<string> favIdsStrings = fpath.FileToList();
						FavoriteGamesIDs = (from s in favIdsStrings select ulong.Parse(s)).ToList();
					}
					else
					{
						FavoriteGamesIDs = new List<ulong>();
					}
				}

			}
			catch(Exception ex)
			{
				R33Log.WriteException(ex);
			}
		}

		#endregion gestion matchs favoris

		#region Generation programme client depuis raw cotea files

		public static		CoteaClientNormalSchedule MakeClientProgrammeFromFile(string s, DateTime dayTarget)
		{
			using (System.IO.StreamReader	sr = new System.IO.StreamReader(s)) 
			{
				return MakeClientProgramme(sr, dayTarget);
			}
		}

		public static		CoteaClientNormalSchedule MakeClientProgrammeFromString(string s, DateTime dayTarget)
		{
			using (System.IO.StringReader	sr = new System.IO.StringReader(s)) 
			{
				return MakeClientProgramme(sr, dayTarget);
			}
		}

		public void		LoadMatchsAndTournamentsList(bool compute = false)
		{
			LoadFavorisGames();
			// The flattened lists reflect the categories at the time of the call; they must be
			// rebuilt after the categories change.
			Matchs = (from cat in Categories
			          from t in cat.Tournaments
			          from m in t.Matchs
			          select m)
				.ToList();

			MissingsMatchs = new List<CoteaMatchBase>();
			if (MissingsMatchsIDs != null)
			{
				foreach (var m in Matchs)
				{
					// Every match gets IsMissing set, to true or false, but only when missing IDs
					// were parsed.
					m.IsMissing = MissingsMatchsIDs.Contains(m.MatchID);
				}
			}

			Tournaments		= (from cat in Categories
			                   from t in cat.Tournaments
			                   select t).ToList();
			if (compute == true)
			{
				SetTournamentsHeadersAndMatchesCount(this);
			}
		}

		public static		CoteaClientNormalSchedule MakeClientProgramme(System.IO.TextReader	sr, DateTime dayTarget)
		{
			CoteaClientNormalSchedule schedule	= new CoteaClientNormalSchedule(dayTarget); 

			CoteaCategory				currentCategory	= null;
			CoteaTournament				currentTournament= null;

			// The first line is always taken as the missing-ID list, so input with no header line
			// would lose its first record.
			schedule.MissingsMatchsIDs = sr.ReadLine().InverseMinify(); 
			for(string read =	sr.ReadLine() ; !string.IsNullOrEmpty(read) ; read = sr.ReadLine()) 
			{
				string[]					raw	= read.Split('#');

				if(raw.Length ==3)
				{
					currentCategory = new CoteaCategory(raw.Skip(1).ToArray());
					schedule.Categories.Add(currentCategory);
				}
				else if(raw.Length == 2)
				{
					currentTournament = CoteaTournament.FromMdjsLine(currentCategory, raw);
				}
				else
				{
					CoteaMatchBase cm	= null;
					// Lines of up to 7 fields are regular matches for dayTarget and are added to
					// the current tournament.
					if(raw.Length <= 7)
					{
						cm = new CoteaMatch(currentTournament, raw, dayTarget);
						currentTournament.AddMatch(cm, true);
					}
					else // juste pour les live
					{
						cm	= new CoteaMatchMdjs(currentTournament, raw);
					}
				}
			}

			schedule.Categories.RemoveAll(cat => cat.Tournaments == null);

			// suppresion des tournois en double en refusionnant les matchs
			foreach (CoteaCategory c in schedule.Categories)
			{
				// Only tournament IDs that occur more than once in the same category are
				// processed.
				foreach (var t in c.Tournaments.GroupBy(tr => tr.TournamentID).Where(g => g.Count() > 1))
				{
					// If no duplicate has a live match, the group is left as it is and all its
					// copies survive.
					CoteaTournament t1 = t.FirstOrDefault(tr => tr.Matchs.Any(m => m.IsMdjs)); //on conserve le tournoi des live (c compliqué de tous les récupérer par la suite sinon)
					if(t1 != null)
					{
						IEnumerable<CoteaMatchBase>		newMatchList	= t.SelectMany(tr => tr.Matchs).ToList();
						// The kept tournament's matches come first; Union drops later matches
						// whose IDs it has already yielded.
						List<CoteaMatchBase>			fusion			= t1.Matchs.Union(newMatchList, new CoteaMatchBaseIdsEqualityComparer()).ToList();

						// This also clears t1, so t1 must be reassigned after this line.
						t.ForEach(tr => tr.Matchs = null);
						t1.Matchs = fusion;
					}
				}

				// This removes the cleared duplicates together with tournaments that never
				// received a match.
				c.Tournaments.RemoveAll(tr => tr.Matchs == null); //on supprime les doublons et les tournois sans matchs
			}

			schedule.Categories.RemoveAll(cat => cat.Matchs == null); //on supprime les doublons et les tournois sans matchs

			return schedule;
		}

		/// <summary>
		/// Recounts from scratch. For example, 10 matches with 3 live and 2 IDs in the favourites
		/// list give 10, 3 and 2. It only ever sets IsFavorite to true, never to false.
		/// </summary>
		private static void		SetTournamentsHeadersAndMatchesCount(CoteaClientNormalSchedule schedule)
		{
			schedule.TotalGamesnumber = schedule.Matchs.Count;
			schedule.TotalGamesMdjsNumber = 0;
			schedule.TotalGamesFavoriteNumber = 0;
			foreach (var m in schedule.Matchs)
			{
				if (m.IsMdjs == true)
					schedule.TotalGamesMdjsNumber++;
				if (schedule.FavoriteGamesIDs.Contains(m.MatchID) == true)
				{
					schedule.TotalGamesFavoriteNumber++;
					m.IsFavorite = true;
				}
			}
		}

		#endregion Generation programme client depuis raw cotea files
	}
}
