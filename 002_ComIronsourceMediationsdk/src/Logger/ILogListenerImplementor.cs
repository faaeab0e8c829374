/*
 * Adapts the Java log listener interface to a managed event. The constructor creates the matching
 * Java peer object, and each OnLog call from Java is forwarded to Handler along with the sender
 * given at construction.
 */
using Com.Ironsource.Mediationsdk.Logger;
using System;
using Java.Interop;
using Android.Runtime;
using Java.Lang;

namespace Com.Ironsource.Mediationsdk.Logger
{
    [global::Android.Runtime.RegisterAttribute("mono/com/ironsource/mediationsdk/logger/LogListenerImplementor")]
    internal sealed class ILogListenerImplementor : global::Java.Lang.Object, Com.Ironsource.Mediationsdk.Logger.ILogListener
    {
        object sender;

        public EventHandler<LogEventArgs> Handler;

        public ILogListenerImplementor(object sender)
            : base(Android.Runtime.JNIEnv.StartCreateInstance("mono/com/ironsource/mediationsdk/logger/LogListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            // Runs the Java no-argument constructor on the object that StartCreateInstance
            // allocated, and only then stores the sender.
            Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
            this.sender = sender;
        }

        public void OnLog(IronSourceLogger.IronSourceTag tag, string message, int debugLevel)
        {
            // Handler is read once into a local, so it cannot become null between the check and
            // the call; with no subscribers the log line is dropped.
            var handler = Handler;
            if (handler != null)
                handler(this.sender, new LogEventArgs(tag, message, debugLevel));
        }

        /// <summary>
        /// Returns true once no subscriber remains; value must not be null.
        /// </summary>
        internal static bool __IsEmpty(ILogListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
