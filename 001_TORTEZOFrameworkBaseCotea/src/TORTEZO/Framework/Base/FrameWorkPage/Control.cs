namespace TORTEZO.Framework.Base.FrameWorkPage
{
    /// <summary>
    /// Page controls of the framework; the Cotea files import it with "using static" but call none
    /// of its members.
    /// </summary>
    public static class Control
    {
    }
}
