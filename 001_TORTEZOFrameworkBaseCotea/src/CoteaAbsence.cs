/*
 * Holds one player absence for a team and converts it between a JSON token, a '#'-joined text line
 * and a file of such lines. FromJson fills an instance from the token. ToString writes the line
 * and the string constructor reads it back, so both must keep the field order PlayerName, TeamID,
 * Nationality, Doubtfull. The collection methods apply this per line through Extension's file
 * helpers.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using TORTEZO.Framework.Base.Data;
using TORTEZO.Framework.Base.Log;

namespace TORTEZO.Framework.Base.Cotea
{
    public class CoteaAbsence
    {
        public string PlayerName;
        public ulong TeamID;
        public string Nationality;
        public bool Doubtfull;
        public CoteaAbsence() { }
        /// <summary>
        /// A missing JSON path leaves its field null, 0 or false instead of failing. An exception
        /// partway through is logged, and the partly filled instance is still returned. Doubtfull
        /// is true only when status.doubtful reads exactly "1".
        /// </summary>
        public static CoteaAbsence FromJson(JToken jtoken)
        {
            CoteaAbsence absence = new CoteaAbsence();
            try
            {
                absence.PlayerName = jtoken.SelectToken("player.name")?.ToString();
                ulong.TryParse(jtoken.SelectToken("uniqueteam._id")?.ToString(), out absence.TeamID);
                absence.Nationality = jtoken.SelectToken("player.nationality.a2")?.ToString();
                absence.Doubtfull = jtoken.SelectToken("status.doubtful")?.ToString() == "1";
            }
            catch (System.Exception ex)
            {
                R33Log.WriteException(ex);
            }
            return absence;
        }
        public override string ToString()
        {
            return PlayerName + "#" + TeamID.ToString() + "#" + Nationality + "#" + Doubtfull.ToString();
        }
        /// <summary>
        /// Needs at least four '#'-separated parts, or indexing throws. A part that does not parse
        /// leaves TeamID at 0 or Doubtfull false. bool.TryParse accepts the "True"/"False" that
        /// ToString writes.
        /// </summary>
        public CoteaAbsence(string line)
        {
            string[] sp = line.Split('#');
            PlayerName = sp[0];
            ulong.TryParse(sp[1], out TeamID);
            Nationality = sp[2];
            bool.TryParse(sp[3], out Doubtfull);
        }


        public static List<CoteaAbsence> LoadCollectionFromFile(string filePath)
        {
            return Extension.FileToList(filePath).Select(x => { return new CoteaAbsence(x); }).ToList();
        }
        public static void SaveCollection(List<CoteaAbsence> CLS, string filename)
        {
            Extension.ListToFile(CLS.Select(x => x.ToString()), filename);
        }

    }
}
