/*
 * Lets managed code receive Java SegmentListener callbacks as a .NET event: each onSegmentReceived
 * call raises Handler with the stored sender and the string wrapped in SegmentEventArgs.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.Sdk {

	public partial class SegmentEventArgs : global::System.EventArgs {

		public SegmentEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
	}

	/*package*/
	[global::Android.Runtime.Register ("mono/com/ironsource/mediationsdk/sdk/SegmentListenerImplementor")]
	internal sealed partial class ISegmentListenerImplementor : global::Java.Lang.Object, ISegmentListener, IJavaPeerable {

		object sender;

		public EventHandler<SegmentEventArgs>? Handler;

		public ISegmentListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ironsource/mediationsdk/sdk/SegmentListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnSegmentReceived (string p0)
		{
			// Copied to a local first, so a handler removed on another thread between the check
			// and the call cannot become a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (this.sender, new SegmentEventArgs (p0));
		}

		internal static bool __IsEmpty (ISegmentListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
