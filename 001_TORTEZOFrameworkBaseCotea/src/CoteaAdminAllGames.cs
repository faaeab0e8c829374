/*
 * Reads a game from a JSON token like its base class, adds a sport id and name, and overrides the
 * flat line so that the base ToString puts the sport id first and leaves out team ids, status and
 * odds.
 */
using Newtonsoft.Json.Linq;

namespace TORTEZO.Framework.Base.Cotea
{
    public class CoteaAdminAllGames : CoteaAdminGame
    {
        public string SportId;
        public string SportName;

        public CoteaAdminAllGames(JToken ln) : base(ln)
        {
            SportId = ln["sportID"]?.ToString().Trim();
            SportName = ln["sport"]?.ToString().Trim();
            if (!string.IsNullOrEmpty(SportId))
            {
                // Example: "S-1" becomes "s-1" and then "1"; a null or empty sport id is left as
                // it is.
                SportId = SportId.ToLower().Replace("s-", "");
            }
        }


        public override string ToStringWithoutOddChange()
        {
            return SportId + "#" +
                   IDmdjs + "#" +
                   TeamHomeName + "#" +
                   TeamAwayName + "#" +
                   TournamentName + "#" +
                   CategoryName + "#" +
                   MatchCode + "#" +
                   DateMatch.ToOADate().ToString() + "#" +
                   MatchID.ToString();
        }
    }
}
