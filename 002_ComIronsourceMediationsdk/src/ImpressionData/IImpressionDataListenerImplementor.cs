using System;
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.ImpressionData {
	/// <summary>
	/// Java-side class that forwards each impression to the Handler field.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/ironsource/mediationsdk/impressionData/ImpressionDataListenerImplementor")]
	internal sealed class IImpressionDataListenerImplementor : global::Java.Lang.Object, IImpressionDataListener {
		object sender;

		/// <summary>
		/// Creates the Java object with its no-argument constructor; sender goes to every handler.
		/// </summary>
		public IImpressionDataListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ironsource/mediationsdk/impressionData/ImpressionDataListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef
			)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.ImpressionData.ImpressionDataEventArgs>? Handler;
		public void OnImpressionSuccess (global::Com.Ironsource.Mediationsdk.ImpressionData.ImpressionData? p0)
		{
			// Copied to a local, so an unsubscribe after the null check cannot make the call fail.
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.ImpressionData.ImpressionDataEventArgs>? handler = this.Handler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.ImpressionData.ImpressionDataEventArgs (p0));
		}

		/// <summary>
		/// True only when no handler field is set.
		/// </summary>
		internal static bool __IsEmpty (IImpressionDataListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
