/*
 * Parses 'Min|Max|Valeur' with the invariant culture. A part that fails to parse stays 0, and
 * fewer than three parts throws.
 */
using System;
using System.Globalization;
using System.Linq;

namespace TORTEZO.Framework.Base.Cotea
{
    public class R33Interval
    {
        public double Min;
        public double Max;
        public double Valeur;

        public R33Interval(string s)
        {
            var parts = s.Split('|');
            double.TryParse(parts[0], CultureInfo.InvariantCulture, out this.Min);
            double.TryParse(parts[1], CultureInfo.InvariantCulture, out this.Max);
            double.TryParse(parts[2], CultureInfo.InvariantCulture, out this.Valeur);
        }

    }
}
