/*
 * Markets and their odds are kept in two text forms. The full form uses '$' between market fields
 * and '|' between odd fields. The compact "mini" form leaves out names that the engine's odds
 * database already holds, and the matching constructors look those names up again through the
 * engine. Copy duplicates names, IDs and values, but never SisalID, and a copied market starts
 * with an empty Odds list.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq;

namespace TORTEZO.Framework.Base.Cotea
{
    /// <summary>
    /// To follow a market.
    /// </summary>
    public class CoteaMarket
    {
        public string Name;
        public string MinimumRestriction;
        public string FixedID;
        public string Handicap;
        public readonly List<CoteaOdd> Odds = new List<CoteaOdd>();
        public string SisalID = "0";

        /// <summary>
        /// Needs at least three '$' parts, or indexing throws. For example, "Win$1$12$0:1" gives
        /// Name Win, MinimumRestriction 1, FixedID 12 and Handicap 0:1. ToString writes a null
        /// Handicap as an empty fourth part.
        /// </summary>
        public CoteaMarket(string V)
        {
            var VV = V.Split('$');
            Name = VV[0];
            MinimumRestriction = VV[1];
            FixedID = VV[2];
            if (VV.Length > 3) Handicap = VV[3];
        }

        public override string ToString()
        {
            return
                Name
                + '$'
                + MinimumRestriction
                + '$'
                + FixedID
                + '$'
                + Handicap;
        }

        /// <summary>
        /// Returns the first odd, so it throws when Odds is empty.
        /// </summary>
        public CoteaOdd Odd { get { return Odds[0]; } }

        /// <summary>
        /// For example, restriction "1", ID "12" unknown to the database, name "Win" and handicap
        /// "0:1" give "112@Win&amp;0:1". The handicap is added only when it contains ':'.
        /// </summary>
        public string ToStringMini(CoteaEngine Engine)
        {
            var s = MinimumRestriction
                + FixedID;

            if (Engine != null
                && Engine.CoteaOddsDataBaseTools.MarketDataWitdhID(FixedID) == null)
                s += "@" + Name;

            if (!string.IsNullOrEmpty(Handicap)
                && Handicap.Contains(':')) s += "&" + Handicap;

            return s;
        }

        public CoteaMarket() { Odds = new List<CoteaOdd>(); }

        /// <summary>
        /// The '&amp;' split comes before the '@' split. The first character becomes
        /// MinimumRestriction, so it must be exactly one character long. "112@Win&amp;0:1" parses
        /// back to the example above, and an empty V leaves every field null.
        /// </summary>
        public CoteaMarket(CoteaEngine CoteaEngine, string V)
        {
            if (!string.IsNullOrEmpty(V))
            {
                var VV = V.Split('&');
                Handicap = VV.Length > 1 ? VV[1] : "";
                var vv = VV[0].Split('@');
                MinimumRestriction = vv[0].Substring(0, 1);
                FixedID = vv[0].Substring(1);
                Name = vv.Length > 1 && !string.IsNullOrEmpty(vv[1]) ? vv[1] : CoteaEngine?.GetMarketName(this);
            }
        }

        public CoteaMarket Copy()
        {
            return new CoteaMarket()
            {
                Name = Name,
                FixedID = FixedID,
                MinimumRestriction = MinimumRestriction,
                Handicap = Handicap
            };
        }
    }

    /// <summary>
    /// To follow a market'odd.
    /// </summary>
    public class CoteaOdd
    {
        public string ID;
        public string Name;
        public string Status;
        public string Value;
        public override string ToString()
        {
            return ID + '|' + Name + '|' + Value;
        }

        public char OddChange = '0';
        public string SisalID = "0";

        public CoteaOdd() { }

        public CoteaOdd(string V)
        {
            var VV = V.Split('|');
            ID = VV[0];
            Name = VV[1];
            Value = VV[2];
        }

        public CoteaOdd(string marketFixedId, CoteaEngine Engine, string V)
        {
            if (!string.IsNullOrEmpty(V))
            {
                var VV = V.Split('@');
                // A leading non-digit is an odd-change marker, such as '+', and is stored apart
                // from the ID.
                if (!char.IsDigit(VV[0][0])) { OddChange = VV[0][0]; VV[0] = VV[0].Substring(1); }
                var vv = VV[0].Split('#');
                ID = vv[0];
                // ID#Value, then the "#status" part that ToStringMini writes for any status
                // other than active.
                Value = vv[1];
                Status = vv.Length > 2 ? vv[2] : "active";
                Name = VV.Length > 1 ? VV[1] : Engine?.CoteaOddsDataBaseTools.GetOddName(marketFixedId, ID);
            }
        }

        public string ToStringMini(string marketFixedId, CoteaEngine Engine)
        {
            return ToStringMini(marketFixedId, Engine?.CoteaOddsDataBaseTools);
        }

        public string ToStringMini(string marketFixedId, CoteaOddData.CoteaMarketDataBase MarketDataBase)
        {
            // Only the part after the last '_' is written and looked up, so "m12_3" becomes "3".
            var id = ID.Split('_').Last();
            // For example, OddChange '+', Value "2.10" and Status "suspended" give
            // "+3#2.10#suspended".
            var s = (OddChange == '0' ? string.Empty : OddChange.ToString())
                + id
                + '#'
                + Value;

            s += Status == "active" ? "" : "#" + Status;

            if (MarketDataBase != null)
            {
                // Without a database the name is never written, so whoever reads the text must
                // supply it through the engine.
                if (MarketDataBase.OddDataWitdhID(marketFixedId, id) == null) s += '@' + Name;
            }

            return s;
        }

        public CoteaOdd Copy()
        {
            return new CoteaOdd()
            {
                ID = ID,
                Name = Name,
                Status = Status,
                Value = Value,
                OddChange = OddChange
            };
        }
    }
}
