namespace TORTEZO.Framework.Base.Cotea
{
    /// <summary>
    /// The header of one sport in the other-sports schedule.
    /// </summary>
    public class SportInfo
    {
        public string SportID;

        public string SportName;

        public SportInfo(string sportId, string sportName)
        {
            SportID = sportId;
            SportName = sportName;
        }
    }
}
