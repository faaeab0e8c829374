/*
 * Base schedule that owns a category list created once; the reference is readonly, but the
 * contents can change.
 */
using System.Collections.Generic;


namespace TORTEZO.Framework.Base.Cotea
{
    public class MatchsScheduleBase
    {

        public readonly List<CoteaCategory> Categories;

        public MatchsScheduleBase()
        {
            Categories = new List<CoteaCategory>();

        }
     
    }
}
