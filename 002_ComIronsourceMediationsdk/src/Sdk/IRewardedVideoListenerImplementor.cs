/*
 * Turns Java rewarded-video listener callbacks into .NET EventHandler calls. The constructor
 * creates a Java peer object over JNI and ties it to this wrapper. When Java invokes a callback,
 * the matching method reads its handler field and, if one is set, calls it with the stored sender
 * and an EventArgs carrying the callback's argument. Four small EventArgs classes carry a
 * placement, an error or an availability flag; callbacks with no arguments send a plain EventArgs.
 * __IsEmpty reports whether any handler is attached at all.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.Sdk
{
	/// <summary>
	/// Event data for the click callback; keeps the placement received from Java, which is declared
	/// nullable.
	/// </summary>
	public class RewardedVideoAdClickedEventArgs : global::System.EventArgs
	{

		public RewardedVideoAdClickedEventArgs (global::Com.Ironsource.Mediationsdk.Model.Placement? p0)
		{
			this.p0 = p0;
		}

		global::Com.Ironsource.Mediationsdk.Model.Placement? p0;
	}

	/// <summary>
	/// Event data for the reward callback; keeps the placement received from Java, which is
	/// declared nullable.
	/// </summary>
	public class RewardedVideoAdRewardedEventArgs : global::System.EventArgs
	{

		public RewardedVideoAdRewardedEventArgs (global::Com.Ironsource.Mediationsdk.Model.Placement? p0)
		{
			this.p0 = p0;
		}

		global::Com.Ironsource.Mediationsdk.Model.Placement? p0;
	}

	/// <summary>
	/// Event data for a failed show; keeps the error object received from Java as passed, null
	/// included.
	/// </summary>
	public class RewardedVideoAdShowFailedEventArgs : global::System.EventArgs
	{

		public RewardedVideoAdShowFailedEventArgs (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? ironSourceError)
		{
			this.ironSourceError = ironSourceError;
		}

		global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? ironSourceError;
	}

	/// <summary>
	/// Event data for availability changes; keeps the boolean flag exactly as Java delivered it.
	/// </summary>
	public class RewardedVideoAvailabilityChangedEventArgs : global::System.EventArgs
	{

		public RewardedVideoAvailabilityChangedEventArgs (bool available)
		{
			this.available = available;
		}

		bool available;
	}

	/// <summary>
	/// Register binds this managed type to the named Java class, so the Java instance created in
	/// the constructor is paired with this object.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/ironsource/mediationsdk/sdk/RewardedVideoListenerImplementor")]
	internal sealed class IRewardedVideoListenerImplementor : global::Java.Lang.Object, IRewardedVideoListener {

		/// <summary>
		/// Passed as the sender argument to every handler; set once in the constructor and never
		/// changed.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance allocates the Java object for the no-argument constructor signature
		/// "()V". TransferLocalRef gives this wrapper ownership of the returned local reference.
		/// </summary>
		public IRewardedVideoListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ironsource/mediationsdk/sdk/RewardedVideoListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java constructor on the allocated handle; the sender is stored only after
			// the peer exists.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}


#pragma warning disable 0649
		/// <summary>
		/// Warning 0649 is suppressed because callers outside this class assign these public
		/// fields. A null field means click callbacks are silently dropped.
		/// </summary>
		public EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.RewardedVideoAdClickedEventArgs>? OnRewardedVideoAdClickedHandler;
#pragma warning restore 0649

		public void OnRewardedVideoAdClicked (global::Com.Ironsource.Mediationsdk.Model.Placement? p0)
		{
			// Copying the field to a local first means a handler cleared on another thread between
			// the null check and the call cannot cause a NullReferenceException; the same pattern
			// repeats in every callback below.
			var __h = OnRewardedVideoAdClickedHandler;
			if (__h != null)
				__h (sender, new global::Com.Ironsource.Mediationsdk.Sdk.RewardedVideoAdClickedEventArgs (p0));
		}

#pragma warning disable 0649
		public EventHandler? OnRewardedVideoAdClosedHandler;
#pragma warning restore 0649

		public void OnRewardedVideoAdClosed ()
		{
			var __h = OnRewardedVideoAdClosedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

#pragma warning disable 0649
		public EventHandler? OnRewardedVideoAdEndedHandler;
#pragma warning restore 0649

		public void OnRewardedVideoAdEnded ()
		{
			var __h = OnRewardedVideoAdEndedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

#pragma warning disable 0649
		public EventHandler? OnRewardedVideoAdOpenedHandler;
#pragma warning restore 0649

		public void OnRewardedVideoAdOpened ()
		{
			var __h = OnRewardedVideoAdOpenedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

#pragma warning disable 0649
		public EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.RewardedVideoAdRewardedEventArgs>? OnRewardedVideoAdRewardedHandler;
#pragma warning restore 0649

		/// <summary>
		/// The reward callback follows the same path as the click callback, but the placement goes
		/// into RewardedVideoAdRewardedEventArgs.
		/// </summary>
		public void OnRewardedVideoAdRewarded (global::Com.Ironsource.Mediationsdk.Model.Placement? p0)
		{
			var __h = OnRewardedVideoAdRewardedHandler;
			if (__h != null)
				__h (sender, new global::Com.Ironsource.Mediationsdk.Sdk.RewardedVideoAdRewardedEventArgs (p0));
		}

#pragma warning disable 0649
		public EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.RewardedVideoAdShowFailedEventArgs>? OnRewardedVideoAdShowFailedHandler;
#pragma warning restore 0649

		public void OnRewardedVideoAdShowFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? ironSourceError)
		{
			var __h = OnRewardedVideoAdShowFailedHandler;
			if (__h != null)
				__h (sender, new global::Com.Ironsource.Mediationsdk.Sdk.RewardedVideoAdShowFailedEventArgs (ironSourceError));
		}

#pragma warning disable 0649
		public EventHandler? OnRewardedVideoAdStartedHandler;
#pragma warning restore 0649

		public void OnRewardedVideoAdStarted ()
		{
			var __h = OnRewardedVideoAdStartedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

#pragma warning disable 0649
		public EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.RewardedVideoAvailabilityChangedEventArgs>? OnRewardedVideoAvailabilityChangedHandler;
#pragma warning restore 0649

		/// <summary>
		/// The flag is forwarded as received; for example, Java passing false produces event args
		/// holding false.
		/// </summary>
		public void OnRewardedVideoAvailabilityChanged (bool available)
		{
			var __h = OnRewardedVideoAvailabilityChangedHandler;
			if (__h != null)
				__h (sender, new global::Com.Ironsource.Mediationsdk.Sdk.RewardedVideoAvailabilityChangedEventArgs (available));
		}

		/// <summary>
		/// Returns true only when all eight handler fields are null; attaching even one handler,
		/// such as only the closed handler, makes it return false.
		/// </summary>
		internal static bool __IsEmpty (IRewardedVideoListenerImplementor value)
		{
			return value.OnRewardedVideoAdClickedHandler == null && value.OnRewardedVideoAdClosedHandler == null && value.OnRewardedVideoAdEndedHandler == null && value.OnRewardedVideoAdOpenedHandler == null && value.OnRewardedVideoAdRewardedHandler == null && value.OnRewardedVideoAdShowFailedHandler == null && value.OnRewardedVideoAdStartedHandler == null && value.OnRewardedVideoAvailabilityChangedHandler == null;
		}
	}

}
