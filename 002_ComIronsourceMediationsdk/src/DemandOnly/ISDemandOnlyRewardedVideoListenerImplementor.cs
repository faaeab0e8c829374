/*
 * Bridges Java callbacks for a demand-only rewarded video into .NET delegates. The Java runtime
 * calls the seven listener methods on this peer. Each method wraps its arguments in a matching
 * EventArgs object and invokes the delegate in its own public handler field, passing the sender
 * captured at construction. A method whose handler field is null does nothing and allocates no
 * EventArgs. Apart from sender, the handler fields are the only state, and __IsEmpty reads all of
 * them at once.
 */
using System;
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.DemandOnly {
	/// <summary>
	/// Java-side class that forwards each demand-only rewarded-video callback to its handler field.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/ironsource/mediationsdk/demandOnly/ISDemandOnlyRewardedVideoListenerImplementor")]
	internal sealed class ISDemandOnlyRewardedVideoListenerImplementor : global::Java.Lang.Object, ISDemandOnlyRewardedVideoListener {
		/// <summary>
		/// Set once in the constructor and passed unchanged as the first argument of every handler
		/// call; nothing else reads it.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java object with its no-argument constructor; sender goes to every handler.
		/// </summary>
		public ISDemandOnlyRewardedVideoListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ironsource/mediationsdk/demandOnly/ISDemandOnlyRewardedVideoListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef
			)
		{
			// Completes the Java object on the handle that the base constructor has just taken
			// over, using the same "()V" signature as the start call.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// This is a public delegate field rather than an event, so callers add or remove handlers
		/// with += and -= directly, and can also replace the whole chain by assignment.
		/// </summary>
		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdClickedEventArgs>? OnRewardedVideoAdClickedHandler;
		public void OnRewardedVideoAdClicked (string? p0)
		{
			// Copied to a local, so an unsubscribe after the null check cannot make the call fail.
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdClickedEventArgs>? handler = this.OnRewardedVideoAdClickedHandler;
			// With no subscriber the callback is dropped: no EventArgs is built and nothing is
			// reported back to the Java caller.
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdClickedEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdClosedEventArgs>? OnRewardedVideoAdClosedHandler;
		public void OnRewardedVideoAdClosed (string? p0)
		{
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdClosedEventArgs>? handler = this.OnRewardedVideoAdClosedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdClosedEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdLoadFailedEventArgs>? OnRewardedVideoAdLoadFailedHandler;
		/// <summary>
		/// Both the instance id p0 and the error p1 go into the EventArgs unchanged, nulls
		/// included; nothing here checks that an error is present.
		/// </summary>
		public void OnRewardedVideoAdLoadFailed (string? p0, global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1)
		{
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdLoadFailedEventArgs>? handler = this.OnRewardedVideoAdLoadFailedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdLoadFailedEventArgs (p0, p1));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdLoadSuccessEventArgs>? OnRewardedVideoAdLoadSuccessHandler;
		public void OnRewardedVideoAdLoadSuccess (string? p0)
		{
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdLoadSuccessEventArgs>? handler = this.OnRewardedVideoAdLoadSuccessHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdLoadSuccessEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdOpenedEventArgs>? OnRewardedVideoAdOpenedHandler;
		public void OnRewardedVideoAdOpened (string? p0)
		{
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdOpenedEventArgs>? handler = this.OnRewardedVideoAdOpenedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdOpenedEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdRewardedEventArgs>? OnRewardedVideoAdRewardedHandler;
		/// <summary>
		/// Each call from Java raises one event, so an instance id reported twice reaches
		/// subscribers twice, because nothing here filters repeats.
		/// </summary>
		public void OnRewardedVideoAdRewarded (string? p0)
		{
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdRewardedEventArgs>? handler = this.OnRewardedVideoAdRewardedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdRewardedEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdShowFailedEventArgs>? OnRewardedVideoAdShowFailedHandler;
		public void OnRewardedVideoAdShowFailed (string? p0, global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1)
		{
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdShowFailedEventArgs>? handler = this.OnRewardedVideoAdShowFailedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdShowFailedEventArgs (p0, p1));
		}

		/// <summary>
		/// True only when no handler field is set.
		/// </summary>
		internal static bool __IsEmpty (ISDemandOnlyRewardedVideoListenerImplementor value)
		{
			// Checks all seven handler fields. For example, with only
			// OnRewardedVideoAdRewardedHandler set the result is false. After that handler is
			// removed with -=, the result becomes true again, because removing the last delegate
			// from a chain leaves the field null.
			return value.OnRewardedVideoAdClickedHandler == null && value.OnRewardedVideoAdClosedHandler == null && value.OnRewardedVideoAdLoadFailedHandler == null && value.OnRewardedVideoAdLoadSuccessHandler == null && value.OnRewardedVideoAdOpenedHandler == null && value.OnRewardedVideoAdRewardedHandler == null && value.OnRewardedVideoAdShowFailedHandler == null;
		}
	}
}
