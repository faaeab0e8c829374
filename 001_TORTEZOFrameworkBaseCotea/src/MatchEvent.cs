/*
 * One match event, stored as a '#'-separated line of thirteen fields. The collection methods read
 * and write one event per line of the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TORTEZO.Framework.Base.Data;

namespace TORTEZO.Framework.Base.Cotea
{
    public class MatchEvent
    {
        public bool IsTeamHome;
        public bool IsCanceled;
        public bool IsPenality;
        public bool IsYellowcard;
        public bool IsRedCard;
        public bool IsContreGoal;
        public string Name;
        public string Player1;
        public string Player2;
        public string Time;
        public string PeriodScoreHome;
        public string PeriodScoreAway;
        public string Type;

        public MatchEvent()
        {

        }

        /// <summary>
        /// True whenever PeriodScoreHome is non-empty, whatever the other fields hold.
        /// </summary>
        public bool IsPeriodType
        {
            get
            {
                return !string.IsNullOrEmpty(this.PeriodScoreHome);
            }
        }

        public override string ToString()
        {
            // Booleans print as 'True' or 'False', which bool.TryParse in the line constructor
            // reads back. The field order here must match that constructor.
            return this.IsTeamHome.ToString() + "#" + this.IsCanceled.ToString() + "#" + this.IsPenality.ToString() + "#" + this.IsYellowcard.ToString() + "#" + this.IsRedCard.ToString() + "#" + this.IsContreGoal.ToString() + "#" + this.Name + "#" + this.Player1 + "#" + this.Player2 + "#" + this.Time+"#"+this.PeriodScoreHome+"#"+this.PeriodScoreAway+"#"+this.Type;
        }

        public static List<MatchEvent> LoadCollectionFromFile(string LineFile)
        {
            return LineFile.FileToList().Select(p=>new MatchEvent(p)).ToList();
        }
        public static void SaveCollection(List<MatchEvent> ml, string LineFile)
        {
            ml.Select(e => e.ToString()).ListToFile(LineFile,false);
        }



        /// <summary>
        /// Needs at least thirteen fields, or the indexing throws. A flag that does not parse is
        /// left false. Text fields must not contain '#', or every later field shifts.
        /// </summary>
        public MatchEvent(string Line)
        {
            var parts = Line.Split('#');
            bool.TryParse(parts[0],out IsTeamHome);
            bool.TryParse(parts[1],out IsCanceled);
            bool.TryParse(parts[2],out IsPenality);
            bool.TryParse(parts[3],out IsYellowcard);
            bool.TryParse(parts[4],out IsRedCard);
            bool.TryParse(parts[5],out IsContreGoal);
            Name = parts[6];                        
            Player1 = parts[7];
            Player2 = parts[8];
            Time =parts[9];
            PeriodScoreHome = parts[10];
            PeriodScoreAway = parts[11];
            Type = parts[12];
        }
    }
}
