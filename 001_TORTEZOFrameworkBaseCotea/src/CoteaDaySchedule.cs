/*
 * Holds one calendar day's categories, tournaments and time-sorted matches, and supplies the
 * day-level ordering that the schedule's sorted set relies on.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TORTEZO.Framework.Base.Cotea
{
	internal class CoteaDayScheduleComparer : IComparer<CoteaDaySchedule>
	{
		public int Compare(CoteaDaySchedule x, CoteaDaySchedule y)
		{
			// Only whole days count, so two values 11 hours apart compare as equal.
			TimeSpan ts = x.DayTarget - y.DayTarget;
			return ts.Days;
		}
	}

	public class CoteaDaySchedule
	{
		public DateTime					DayTarget;
		public List<CoteaCategory>		Categories;
		public List<CoteaTournament>	Tournaments;
		public SortedSet<CoteaMatchBase>	Matchs;
		public int						MatchsCount;
		public string					DateString;

		public override string ToString()
		{
			return CoteaTranslation.TranslatedDate(DayTarget, " ");
		}

		public CoteaDaySchedule(DateTime day)
		{
			DayTarget	= day;
			Categories	= new List<CoteaCategory>();
			Tournaments	= new List<CoteaTournament>();
			Matchs		= new SortedSet<CoteaMatchBase>(new CoteaMatchBaseTimeComparer());
		}

		public CoteaDaySchedule(DateTime day, List<CoteaCategory> cats)
		{
			DayTarget	= day;
			Categories	= cats;
			// Every category must have a non-null Matchs. Tournaments and Matchs are left null
			// here.
			MatchsCount	= cats.Sum(c => c.Matchs.Count);
		}
	}
}
