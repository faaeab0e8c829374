/*
 * Carries a log callback's tag, message text and debug level as event data; the constructor stores
 * all three unchanged in private fields.
 */
using System;
using Com.Ironsource.Mediationsdk.Logger;
using Java.Lang;

namespace Com.Ironsource.Mediationsdk.Logger
{
    public class LogEventArgs : EventArgs
    {
        private IronSourceLogger.IronSourceTag tag;
        private string message;
        private int debugLevel;

        public LogEventArgs(IronSourceLogger.IronSourceTag tag, string message, int debugLevel)
        {
            this.tag = tag;
            this.message = message;
            this.debugLevel = debugLevel;
        }
    }
}
