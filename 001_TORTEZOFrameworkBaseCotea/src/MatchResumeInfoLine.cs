/*
 * A titled statistic with a home and an away number. It is built either from display strings or
 * from a saved '#'-separated line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TORTEZO.Framework.Base.Data;

namespace TORTEZO.Framework.Base.Cotea
{
    public class MatchResumeInfoLine
    {
        public string Title;
        public float HomeValue;
        public float AwayValue;

        public MatchResumeInfoLine(string TitleS, string HomeValueS, string AwayValueS)
        {
            float fres;
            // Commas and the Arabic decimal separator become '.' before an invariant-culture
            // parse, so '1,5' gives 1.5. Null or unparsable text leaves the value at 0.
            if (float.TryParse(HomeValueS?.Replace(",", ".").Replace("٫", "."), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out fres))
                HomeValue = fres;
            if (float.TryParse(AwayValueS?.Replace(",", ".").Replace("٫", "."), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out fres))
                AwayValue = fres;            
            this.Title = TitleS;
        }


        public static List<MatchResumeInfoLine> LoadCollectionFromFile(string LineFile)
        {
            return LineFile.FileToList().Select(p=>new MatchResumeInfoLine(p)).ToList();
        }

        public static void SaveCollection(List<MatchResumeInfoLine> ml, string LineFile)
        {
            ml.Select(p=>p.ToString()).ListToFile(LineFile,false);
        }

        public override string ToString()
        {
            return this.Title + "#" + this.HomeValue.ToString() + "#" + this.AwayValue.ToString();
        }

        /// <summary>
        /// Parses with the current culture, the same culture ToString writes with, so a saved file
        /// reads back correctly under the same culture. Fewer than three fields throws.
        /// </summary>
        public MatchResumeInfoLine(string Line)
        {
            var parts = Line.Split('#');
            this.Title = parts[0];
            float.TryParse(parts[1],out this.HomeValue);
            float.TryParse(parts[2],out this.AwayValue);
        }
    }
}
