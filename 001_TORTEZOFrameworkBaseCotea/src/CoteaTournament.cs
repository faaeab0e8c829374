/*
 * Tournament record linked to its category, holding its matches in a list that is created lazily.
 * Both factory methods register the new tournament in the category's Tournaments list, creating
 * that list if needed, and also in SpecificDate's list when one exists. Calling either factory
 * twice for one tournament therefore registers it twice.
 */
using System;
using System.Collections.Generic;

namespace TORTEZO.Framework.Base.Cotea
{
    public class CoteaTournament:IEqualityComparer<CoteaTournament>
    {
        public ulong TournamentID;        
        public ulong IDCategory;
        public string Name;
        public CoteaCategory Category;
        /// <summary>
        /// Null if not loaded!
        /// </summary>
        public List<CoteaMatchBase> Matchs;

        /// <summary>
        /// defcat must not be null. The copy takes the ID and name, adopts defcat's CategoryID, and
        /// leaves Matchs null.
        /// </summary>
        public CoteaTournament CopyWithoutGames(CoteaCategory defcat)
        {
            CoteaTournament t = new CoteaTournament();
            t.TournamentID = TournamentID;            
            t.Name = Name;
            t.Category = defcat;
            t.IDCategory = t.Category.CategoryID;
            if (t.Category.Tournaments == null)
                t.Category.Tournaments = new List<CoteaTournament>();
            t.Category.Tournaments.Add(t);
            if (t.Category.SpecificDate != null)
                t.Category.SpecificDate.Tournaments.Add(t);
            return t;
        }

        public string CategoryName
        {
            get
            {
                return this.Category?.Name;
            }
        }

        public string CategoryFlag
        {
            get
            {
                return this.Category?.CategoryID.ToString();
            }
        }

        public override string ToString()
        {
            return this.TournamentID.ToString() + "#" + this.Name;
        }

        /// <summary>
        /// parts[0] is the ID, which stays 0 if it does not parse, and parts[1] is the name. With a
        /// null defcat the tournament is returned without a category and is not registered.
        /// </summary>
        public static CoteaTournament FromMdjsLine(CoteaCategory defcat, string[] parts)
        {
            CoteaTournament t = new CoteaTournament();
            ulong.TryParse(parts[0], out t.TournamentID);
            t.Name = parts[1];
            if (defcat != null)
            {
                t.Category = defcat;
                t.IDCategory = t.Category.CategoryID;
                if (t.Category.Tournaments == null)
                    t.Category.Tournaments = new List<CoteaTournament>();
                t.Category.Tournaments.Add(t);
                if (t.Category.SpecificDate != null)
                    t.Category.SpecificDate.Tournaments.Add(t);
            }
            return t;
        }

        public string CleanName
        {
            get
            {
                // Keeps the text before the first comma, so 'Cup, Group A' gives 'Cup'. A name
                // without commas is returned whole, and a null name gives null.
                var pn = Name?.Split(',');
                if (pn != null)
                    return pn[0];
                return null;
            }
        }

        public CoteaTournament()
        {

        }

        public CoteaTournament(ulong ID)
        {
            this.TournamentID = ID;
        }

        /// <summary>
        /// Two tournaments are equal only when both their TournamentID and their IDCategory match.
        /// </summary>
        public bool Equals(CoteaTournament x, CoteaTournament y)
        {
            return x.TournamentID == y.TournamentID && x.IDCategory==y.IDCategory;
        }

        public int GetHashCode(CoteaTournament obj)
        {
            // Every tournament hashes to 0, so hashed collections using this comparer put all
            // items in one bucket and decide by Equals.
            return (0);
        }

        /// <summary>
        /// Creates the list on first use. With andCategory true the match is also passed to
        /// Category.AddMatch, which needs Category to be set.
        /// </summary>
        public void AddMatch(CoteaMatchBase Match, bool andCategory = true)
        {
            if (Matchs == null)
                Matchs = new List<CoteaMatchBase>();
            Matchs.Add(Match);
            if (andCategory)
                this.Category.AddMatch(Match);
        }
    }
}
