/*
 * Gives managed code a Java object that implements the interstitial listener and turns each
 * callback into a .NET event-style call. The constructor creates the Java instance in two steps
 * and stores the sender. Each callback reads its handler field and, when it is set, invokes it
 * with that sender and a new event-args object wrapping the callback's arguments. __IsEmpty
 * reports whether any handler field is set at all.
 */
using System;
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.Sdk {
	/// <summary>
	/// Java-side class that forwards each LevelPlay interstitial callback to its handler field.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/ironsource/mediationsdk/sdk/LevelPlayInterstitialListenerImplementor")]
	internal sealed class ILevelPlayInterstitialListenerImplementor : global::Java.Lang.Object, ILevelPlayInterstitialListener {
		/// <summary>
		/// Passed as the sender argument of every handler; set once in the constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java object with its no-argument constructor; sender goes to every handler.
		/// </summary>
		public ILevelPlayInterstitialListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ironsource/mediationsdk/sdk/LevelPlayInterstitialListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef
			)
		{
			// Runs the Java no-argument constructor on the object begun by StartCreateInstance in
			// the base-constructor call; it has to finish before the Java object is used.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// A public delegate field rather than an event: callers combine delegates on it with +=
		/// and -=, and while it is null the callback does nothing.
		/// </summary>
		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdClickedEventArgs>? OnAdClickedHandler;
		public void OnAdClicked (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			// Copied to a local, so an unsubscribe after the null check cannot make the call fail.
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdClickedEventArgs>? handler = this.OnAdClickedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.Sdk.AdClickedEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdClosedEventArgs>? OnAdClosedHandler;
		public void OnAdClosed (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			// Same copy-then-check pattern as OnAdClicked; a new AdClosedEventArgs is built for
			// each call.
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdClosedEventArgs>? handler = this.OnAdClosedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.Sdk.AdClosedEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdLoadFailedEventArgs>? OnAdLoadFailedHandler;
		public void OnAdLoadFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0)
		{
			// Failure callback: the args wrap an IronSourceError instead of an AdInfo.
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdLoadFailedEventArgs>? handler = this.OnAdLoadFailedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.Sdk.AdLoadFailedEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdOpenedEventArgs>? OnAdOpenedHandler;
		public void OnAdOpened (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			// The handler gets a new AdOpenedEventArgs around p0 each time the ad opens.
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdOpenedEventArgs>? handler = this.OnAdOpenedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.Sdk.AdOpenedEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdReadyEventArgs>? OnAdReadyHandler;
		public void OnAdReady (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			// Invokes the ready handler, if any, with a fresh AdReadyEventArgs.
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdReadyEventArgs>? handler = this.OnAdReadyHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.Sdk.AdReadyEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdShowFailedEventArgs>? OnAdShowFailedHandler;
		public void OnAdShowFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0, global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p1)
		{
			// Both arguments go into one AdShowFailedEventArgs, error first and ad info second, in
			// the order Java passed them.
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdShowFailedEventArgs>? handler = this.OnAdShowFailedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.Sdk.AdShowFailedEventArgs (p0, p1));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdShowSucceededEventArgs>? OnAdShowSucceededHandler;
		public void OnAdShowSucceeded (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			// Invokes the show-succeeded handler, if any, with a new args object around p0.
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdShowSucceededEventArgs>? handler = this.OnAdShowSucceededHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.Sdk.AdShowSucceededEventArgs (p0));
		}

		/// <summary>
		/// True only when no handler field is set.
		/// </summary>
		internal static bool __IsEmpty (ILevelPlayInterstitialListenerImplementor value)
		{
			// Example: with only OnAdReadyHandler set, the chain stops at that fifth test and
			// returns false; with all seven fields null it returns true.
			return value.OnAdClickedHandler == null && value.OnAdClosedHandler == null && value.OnAdLoadFailedHandler == null && value.OnAdOpenedHandler == null && value.OnAdReadyHandler == null && value.OnAdShowFailedHandler == null && value.OnAdShowSucceededHandler == null;
		}
	}
}
