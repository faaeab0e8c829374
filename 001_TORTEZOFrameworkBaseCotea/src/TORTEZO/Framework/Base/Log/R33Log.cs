using System;

namespace TORTEZO.Framework.Base.Log
{
    /// <summary>
    /// Trace log of the app: one line per call on standard error. It never throws, since it is
    /// called inside catch blocks.
    /// </summary>
    public static class R33Log
    {
        public static void WriteException(this Exception ex, string message = null, string tag = "")
        {
            Write(message + " " + ex.GetType().Name + ": " + ex.Message, tag);
        }

        public static void Write(string message, string tag)
        {
            try
            {
                Console.Error.WriteLine("[" + tag + "] " + message);
            }
            catch
            {
            }
        }

        public static void Log(this Exception ex)
        {
            ex.WriteException();
        }
    }
}
