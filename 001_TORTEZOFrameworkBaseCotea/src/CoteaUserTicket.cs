/*
 * Summary of a submitted ticket, which ToString joins with '#'. Odds uses the '##' format, which
 * rounds to a whole number and prints nothing for zero, so 2.6 gives '3'.
 */
using System;

namespace TORTEZO.Framework.Base.Cotea
{
    public class CoteaUserTicket
    {
        public uint ID;
        public ushort Status;
        public DateTime DateSubmit;
        public DateTime DateFirstBet;
        public DateTime DateLastBet;
        public double Odds;
        public int BetsCount;
        public string DateSubmitString;
        public CoteaUserTicket()
        {
        }

        public override string ToString()
        {
            return ID.ToString()+"#"+Status.ToString()+"#"+BetsCount.ToString()+"#"+Odds.ToString("##")+"#"+DateSubmit.ToString()+"#"+DateFirstBet.ToString()+"#"+DateLastBet.ToString();

        }
    }
}
