namespace TORTEZO.Framework.Base.Cotea
{
    /// <summary>
    /// Integer goals of a match that bet formulas are evaluated on. The totals are computed, so a
    /// handicap added to the final goals also moves the final total.
    /// </summary>
    public class CoteaMatchWithIntegerData
    {
        public bool AllDataAvailable;

        public int HomeFirstHalf;

        public int HomeSecondHalf;

        public int HomeFinal;

        public int AwayFirstHalf;

        public int AwaySecondHalf;

        public int AwayFinal;

        public int TotalFirstHalf => HomeFirstHalf + AwayFirstHalf;

        public int TotalSecondHalf => HomeSecondHalf + AwaySecondHalf;

        public int TotalFinal => HomeFinal + AwayFinal;
    }
}
