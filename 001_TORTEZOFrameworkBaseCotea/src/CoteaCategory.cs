/*
 * Groups matches under one category of a day schedule and keeps a back-reference to that
 * CoteaDaySchedule. AddMatch updates the category's own time-sorted set together with the
 * schedule's match list and counter. The copy method attaches a fresh, empty category to another
 * schedule.
 */
using System.Collections.Generic;

namespace TORTEZO.Framework.Base.Cotea
{
    public class CoteaCategory
    {

        public CoteaDaySchedule SpecificDate;

        public ulong CategoryID;

        public string Name;

        public List<CoteaTournament> Tournaments;

        public SortedSet<CoteaMatchBase> Matchs;


        /// <summary>
        /// create a copy of this category in an other scheduleDaily
        /// Category only, without tournaments and matchs
        /// </summary>
        public CoteaCategory CopyWithoutMatchsWithoutTournaments(CoteaDaySchedule destSchedule)
        {
            // The copy carries only the ID and name and is added to destSchedule.Categories, so
            // destSchedule and its Categories list must already exist.
            CoteaCategory cpy = new CoteaCategory(CategoryID, Name)
            {
                SpecificDate = destSchedule,
            };
            cpy.SpecificDate.Categories.Add(cpy);
            return cpy;
        }

        public override string ToString()
        {
            return "#" + CategoryID.ToString() + "#" + Name;
        }

        public CoteaCategory(string categoryID, string catName)
        {
            ulong.TryParse(categoryID, out CategoryID);
            Name = catName;
        }
        public CoteaCategory(ulong categoryID, string catName)
        {
            CategoryID = categoryID;
            Name = catName;
        }
        public CoteaCategory(string[] sp)
        {
            ulong.TryParse(sp[0], out CategoryID);
            Name = sp[1];
        }

        /// <summary>
        /// The set is created on the first add and is ordered by CoteaMatchBaseTimeComparer. A
        /// SortedSet keeps only one of two matches its comparer ranks equal, while the schedule's
        /// list and MatchsCount are updated on every call.
        /// </summary>
        internal void AddMatch(CoteaMatchBase Match)
        {
            if (Matchs == null)
            {
                Matchs = new SortedSet<CoteaMatchBase>(new CoteaMatchBaseTimeComparer());
            }

            Matchs.Add(Match);

            if (SpecificDate != null)
            {
                SpecificDate.Matchs.Add(Match);
                SpecificDate.MatchsCount++;
            }
        }
    }
}
