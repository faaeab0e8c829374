/*
 * Binds a Java rewarded-video listener with eight callbacks. Two pass a Placement, one passes an
 * IronSourceError, one passes a boolean and four take no arguments. IRewardedVideoManualListener
 * extends this interface, so any change to these members also changes what that interface
 * requires.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk;

[Register ("com/ironsource/mediationsdk/sdk/RewardedVideoListener", "", "Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListenerInvoker")]
public interface IRewardedVideoListener : IJavaObject, IDisposable, IJavaPeerable
{

	/// <summary>
	/// Placement arrives as a bound C# type that wraps the Java object, and the type path in the
	/// signature must match the Java parameter exactly.
	/// </summary>
	[Register ("onRewardedVideoAdClicked", "(Lcom/ironsource/mediationsdk/model/Placement;)V", "GetOnRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_Handler:Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListenerInvoker, IronSourceSdk")]
	void OnRewardedVideoAdClicked (global::Com.Ironsource.Mediationsdk.Model.Placement p0);

	[Register ("onRewardedVideoAdClosed", "()V", "GetOnRewardedVideoAdClosedHandler:Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListenerInvoker, IronSourceSdk")]
	void OnRewardedVideoAdClosed ();

	/// <summary>
	/// Several callbacks here share the ()V signature, so only the Java name string in each
	/// attribute tells them apart.
	/// </summary>
	[Register ("onRewardedVideoAdEnded", "()V", "GetOnRewardedVideoAdEndedHandler:Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListenerInvoker, IronSourceSdk")]
	void OnRewardedVideoAdEnded ();

	[Register ("onRewardedVideoAdOpened", "()V", "GetOnRewardedVideoAdOpenedHandler:Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListenerInvoker, IronSourceSdk")]
	void OnRewardedVideoAdOpened ();

	[Register ("onRewardedVideoAdRewarded", "(Lcom/ironsource/mediationsdk/model/Placement;)V", "GetOnRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_Handler:Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListenerInvoker, IronSourceSdk")]
	void OnRewardedVideoAdRewarded (global::Com.Ironsource.Mediationsdk.Model.Placement p0);

	[Register ("onRewardedVideoAdShowFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V", "GetOnRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler:Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListenerInvoker, IronSourceSdk")]
	void OnRewardedVideoAdShowFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0);

	[Register ("onRewardedVideoAdStarted", "()V", "GetOnRewardedVideoAdStartedHandler:Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListenerInvoker, IronSourceSdk")]
	void OnRewardedVideoAdStarted ();

	/// <summary>
	/// The boolean argument carries the new availability state, because this interface has no
	/// separate available and unavailable callbacks.
	/// </summary>
	[Register ("onRewardedVideoAvailabilityChanged", "(Z)V", "GetOnRewardedVideoAvailabilityChanged_ZHandler:Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListenerInvoker, IronSourceSdk")]
	void OnRewardedVideoAvailabilityChanged (bool p0);
}
