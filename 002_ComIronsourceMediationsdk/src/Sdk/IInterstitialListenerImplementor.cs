using System;
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.Sdk {
	/// <summary>
	/// Java-side class behind the InterstitialAdShowSucceeded event, its only handler field.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/ironsource/mediationsdk/sdk/InterstitialListenerImplementor")]
	internal sealed class IInterstitialListenerImplementor : global::Java.Lang.Object, IInterstitialListener {
		object sender;

		/// <summary>
		/// Creates the Java object with its no-argument constructor; sender goes to every handler.
		/// </summary>
		public IInterstitialListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ironsource/mediationsdk/sdk/InterstitialListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef
			)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnInterstitialAdClicked ()
		{
			// No event of IronSource is raised by this callback.
		}

		public void OnInterstitialAdClosed ()
		{
		}

		public void OnInterstitialAdLoadFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0)
		{
		}

		public void OnInterstitialAdOpened ()
		{
		}

		public void OnInterstitialAdReady ()
		{
		}

		public void OnInterstitialAdShowFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0)
		{
		}

		public global::System.EventHandler? OnInterstitialAdShowSucceededHandler;
		public void OnInterstitialAdShowSucceeded ()
		{
			// Copied to a local, so an unsubscribe after the null check cannot make the call fail.
			global::System.EventHandler? handler = this.OnInterstitialAdShowSucceededHandler;
			if (handler != null)
				handler (this.sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// True only when no handler field is set.
		/// </summary>
		internal static bool __IsEmpty (IInterstitialListenerImplementor value)
		{
			return value.OnInterstitialAdShowSucceededHandler == null;
		}
	}
}
