/*
 * Holds a user's login fields and game stats as '#'- and '@'-delimited text and rebuilds that
 * text. Deserialize or a constructor splits the login data on '#' and passes the stats string to
 * MakeUserData, which splits it on '@'. Each ToString writes the same layout back. SaveUser turns
 * the login line, the stats line and each ticket into string dictionaries and hands them to the
 * engine's save function.
 */
using TORTEZO.Framework.Base.Log;
using System;
using System.Collections.Generic;

namespace TORTEZO.Framework.Base.Cotea
{
    public class R33UserCoteaData
    {
        public string TotalWonTickets;
        public string TotalLostTickets;
        public string TotalWonBets;
        public string TotalLostBets;
        public List<CoteaUserTicket> ListTickets;
        public string ServerId;
        public string Score;

        /// <summary>
        /// The count comes from the list and is not stored, so a null list counts as "0".
        /// </summary>
        public string TotalTickets
        {
            get
            {
                if (ListTickets != null)
                    return ListTickets.Count.ToString();
                return "0";
            }
        }

        public void SetTicketsList(List<CoteaUserTicket> tickets)
        {
            ListTickets = tickets;
        }

        /// <summary>
        /// Returns null for null or empty data. The layout is
        /// server@score@rank@ticketCount@wonTickets@lostTickets@wonBets@lostBets. Index 3 is not
        /// read because the ticket count comes from the list. Data holding only a server id gets
        /// "0" for every stat.
        /// </summary>
        public static R33UserCoteaData MakeUserData(string data, List<CoteaUserTicket> tickets = null)
        {
            R33UserCoteaData ret = null;
            if (!string.IsNullOrEmpty(data))
            {
                ret = new R33UserCoteaData();

                var splitted = data.Split('@');
                ret.ServerId = splitted[0];
                if (splitted.Length == 1)
                {
                    ret.Score = "0";
                    ret._rank = "0";
                    ret.TotalWonTickets = "0";
                    ret.TotalLostTickets = "0";
                    ret.TotalWonBets = "0";
                    ret.TotalLostBets = "0";
                }
                else
                {
                    // A short string fills fields up to the first missing index and logs the
                    // error. For example, "s1@10@3" sets score 10 and rank 3, then leaves the won
                    // and lost counts null.
                    try
                    {
                        ret.Score = splitted[1];
                        ret._rank = splitted[2];
                        ret.TotalWonTickets = splitted[4];
                        ret.TotalLostTickets = splitted[5];
                        ret.TotalWonBets = splitted[6];
                        ret.TotalLostBets = splitted[7];
                    }
                    catch (Exception e)
                    {
                        R33Log.WriteException(e);
                    }
                }

                ret.SetTicketsList(tickets);
            }
            return ret;
        }

        /// <summary>
        /// A rank of "0" or empty is shown as "#", while ToString writes the raw value so that it
        /// reads back the same.
        /// </summary>
        private string _rank = "0";
        public string Rank
        {
            get
            {
                if (string.IsNullOrEmpty(_rank) || _rank == "0")
                    return "#";
                return _rank;
            }
        }

        public override string ToString()
        {
            // Note: Be sure to change MakeUserData when changing this.
            return ServerId + "@" + Score + "@" + _rank + "@" + TotalTickets + "@" + TotalWonTickets + "@" + TotalLostTickets + "@" + TotalWonBets + "@" + TotalLostBets;
        }

        /// <summary>
        /// The tickets go to the front. ListTickets must already be set by MakeUserData or
        /// SetTicketsList, or this throws.
        /// </summary>
        internal void AddTickets(List<CoteaUserTicket> tickets)
        {
            ListTickets.InsertRange(0, tickets);
        }

        internal void AddTicket(CoteaUserTicket ticket)
        {
            ListTickets.Insert(0, ticket);
        }
    }

    public class R33CoteaUser
    {
        public string Name;
        public string photoUrl;
        public string FirebaseID;
        public string Email;
        public string LoginToken;
        public R33UserCoteaData Data;

        /// <summary>
        /// The layout is id#name#photo#email, then an optional token and optional data; fewer than
        /// four parts gives null. The stats use '@', so splitting on '#' keeps them whole. Any
        /// exception is logged and null is returned.
        /// </summary>
        public static R33CoteaUser Deserialize(string data)
        {
            R33CoteaUser user = null;
            try
            {
                if (!string.IsNullOrEmpty(data))
                {
                    var splitted = data.Split('#');
                    if (splitted != null && splitted.Length > 3)
                    {
                        user = new R33CoteaUser(splitted[0], splitted[1], splitted[2], splitted[3],
                                                (splitted.Length > 4 ? splitted[4] : string.Empty),
                                                (splitted.Length > 5 ? splitted[5] : string.Empty));
                    }
                }
            }
            catch (Exception e)
            {
                R33Log.WriteException(e);
            }

            return user;
        }

        public R33CoteaUser(string _fireBaseID, string name, string photo, string email, string loginToken, string data)
        {
            FirebaseID = _fireBaseID;
            Name = name;
            photoUrl = photo;
            Email = email;
            LoginToken = loginToken;
            // Empty data gives a null Data, and ToString then leaves out the stats part.
            Data = R33UserCoteaData.MakeUserData(data);
        }

        /// <summary>
        /// loginData needs at least five '#'-parts or this throws, because unlike Deserialize it
        /// has no guard.
        /// </summary>
        public R33CoteaUser(string loginData, string data)
        {

            var splitted = loginData.Split('#');
            FirebaseID = splitted[0];
            Name = splitted[1];
            photoUrl = splitted[2];
            Email = splitted[3];
            LoginToken = splitted[4];

            Data = R33UserCoteaData.MakeUserData(data);
        }

        public override string ToString()
        {
            return LoginDataToString() + (Data == null ? "" : ("#" + Data.ToString()));
        }

        public string LoginDataToString()
        {
            return FirebaseID + "#" + Name + "#" + photoUrl + "#" + Email + "#" + LoginToken;
        }

        /// <summary>
        /// Returns false when there is no ticket list, so a user without tickets is not saved.
        /// Exceptions, such as a null Data in GetUserDataToSave, are logged and also give false.
        /// </summary>
        public bool SaveUser(CoteaEngine engine)
        {
            bool ret = false;
            try
            {
                var datasToInsert = GetUserDataToSave();
                var ticketsToInsert = GetTicketsDataToSave();
                
                if (ticketsToInsert != null)
                {
                    ret = engine.SaveUserToDataBaseFunction(datasToInsert, ticketsToInsert);
                }
            }
            catch (Exception e)
            {
                R33Log.WriteException(e);
            }
            return ret;
        }

        /// <summary>
        /// Builds one dictionary per ticket in list order. Dates are written as OA dates, and odds
        /// with at most two decimals in the current culture, e.g. 3.456 gives "3.46".
        /// </summary>
        private Dictionary<string, string>[] GetTicketsDataToSave()
        {
            Dictionary<string, string>[] ret = null;
            
            if (Data != null && Data.ListTickets != null)
            {
                ret = new Dictionary<string, string>[Data.ListTickets.Count];
                for (int i = 0; i < Data.ListTickets.Count; i++)
                {
                    CoteaUserTicket tick = Data.ListTickets[i];
                    Dictionary<string, string> data = new Dictionary<string, string>();
                    data.Add("ID", tick.ID.ToString());
                    data.Add("DateSubmit", tick.DateSubmit.ToOADate().ToString());
                    data.Add("GameCount", tick.BetsCount.ToString());
                    data.Add("Odds", tick.Odds.ToString("0.##"));
                    data.Add("DateFirstBet", tick.DateFirstBet.ToOADate().ToString());
                    data.Add("DateLastBet", tick.DateLastBet.ToOADate().ToString());
                    data.Add("Status", tick.Status.ToString());
                    ret[i] = data;
                }
            }

            return ret;
        }

        /// <summary>
        /// Builds two rows, Id "1" with the login line and Id "2" with the stats line. Data must be
        /// non-null.
        /// </summary>
        private Dictionary<string, string>[] GetUserDataToSave()
        {
            Dictionary<string, string> data = new Dictionary<string, string>();
            Dictionary<string, string> data2 = new Dictionary<string, string>();
            data.Add("Id", "1");
            data2.Add("Id", "2");
            data.Add("Data", LoginDataToString());
            data2.Add("Data", Data.ToString());
            return new Dictionary<string, string>[] { data, data2 };
        }

        /// <summary>
        /// All five login fields must be non-empty, and Data is not checked.
        /// </summary>
        public bool ValideData()
        {
            return (!string.IsNullOrEmpty(FirebaseID) &&
                    !string.IsNullOrEmpty(Name) &&
                    !string.IsNullOrEmpty(photoUrl) &&
                    !string.IsNullOrEmpty(Email) &&
                    !string.IsNullOrEmpty(LoginToken));
        }
    }
}
