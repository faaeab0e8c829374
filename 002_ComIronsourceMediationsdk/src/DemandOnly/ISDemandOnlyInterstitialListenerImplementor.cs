/*
 * Turns callbacks from the ad SDK's Java side into managed events. The Java object built in the
 * constructor implements the interstitial listener interface, and each of its six callbacks
 * reaches the matching method here. That method wraps the arguments in an event-args object and
 * invokes the handler field with the stored sender. A callback whose handler field is null is
 * dropped without any error. __IsEmpty lets a caller ask whether an instance still carries any
 * handler at all.
 */
using System;
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.DemandOnly {
	/// <summary>
	/// Java-side class that forwards each demand-only interstitial callback to its handler field.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/ironsource/mediationsdk/demandOnly/ISDemandOnlyInterstitialListenerImplementor")]
	internal sealed class ISDemandOnlyInterstitialListenerImplementor : global::Java.Lang.Object, ISDemandOnlyInterstitialListener {
		/// <summary>
		/// Passed unchanged as the first argument of every handler; set once in the constructor and
		/// never reassigned.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java object with its no-argument constructor; sender goes to every handler.
		/// </summary>
		public ISDemandOnlyInterstitialListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ironsource/mediationsdk/demandOnly/ISDemandOnlyInterstitialListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef
			)
		{
			// Completes the Java-side construction that StartCreateInstance began, with the same
			// no-argument signature "()V"; the two calls form a pair.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// A public field, not an event: assigning replaces any earlier handler, while += combines
		/// them. A null field makes OnInterstitialAdClicked do nothing.
		/// </summary>
		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdClickedEventArgs>? OnInterstitialAdClickedHandler;
		public void OnInterstitialAdClicked (string? p0)
		{
			// Copied to a local, so an unsubscribe after the null check cannot make the call fail.
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdClickedEventArgs>? handler = this.OnInterstitialAdClickedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdClickedEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdClosedEventArgs>? OnInterstitialAdClosedHandler;
		/// <summary>
		/// p0 reaches the event args as received, null included.
		/// </summary>
		public void OnInterstitialAdClosed (string? p0)
		{
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdClosedEventArgs>? handler = this.OnInterstitialAdClosedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdClosedEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdLoadFailedEventArgs>? OnInterstitialAdLoadFailedHandler;
		/// <summary>
		/// Both arguments reach the event args as received; p1 may be null when Java passes no
		/// error object.
		/// </summary>
		public void OnInterstitialAdLoadFailed (string? p0, global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1)
		{
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdLoadFailedEventArgs>? handler = this.OnInterstitialAdLoadFailedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdLoadFailedEventArgs (p0, p1));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdOpenedEventArgs>? OnInterstitialAdOpenedHandler;
		public void OnInterstitialAdOpened (string? p0)
		{
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdOpenedEventArgs>? handler = this.OnInterstitialAdOpenedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdOpenedEventArgs (p0));
		}

		/// <summary>
		/// The Ready handler gets the same stored sender as every other handler, not the Java
		/// object that fired the callback.
		/// </summary>
		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdReadyEventArgs>? OnInterstitialAdReadyHandler;
		public void OnInterstitialAdReady (string? p0)
		{
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdReadyEventArgs>? handler = this.OnInterstitialAdReadyHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdReadyEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdShowFailedEventArgs>? OnInterstitialAdShowFailedHandler;
		public void OnInterstitialAdShowFailed (string? p0, global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1)
		{
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdShowFailedEventArgs>? handler = this.OnInterstitialAdShowFailedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdShowFailedEventArgs (p0, p1));
		}

		/// <summary>
		/// True only when no handler field is set.
		/// </summary>
		internal static bool __IsEmpty (ISDemandOnlyInterstitialListenerImplementor value)
		{
			// Names all six handler fields. A new callback needs its own term here, or an instance
			// holding only that handler would count as empty.
			return value.OnInterstitialAdClickedHandler == null && value.OnInterstitialAdClosedHandler == null && value.OnInterstitialAdLoadFailedHandler == null && value.OnInterstitialAdOpenedHandler == null && value.OnInterstitialAdReadyHandler == null && value.OnInterstitialAdShowFailedHandler == null;
		}
	}
}
