/*
 * Binds a Java listener that extends IRewardedVideoListener with two load-result callbacks, so an
 * implementation must provide the eight inherited members as well as these two.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk;

[Register ("com/ironsource/mediationsdk/sdk/RewardedVideoManualListener", "", "Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListenerInvoker")]
public interface IRewardedVideoManualListener : IJavaObject, IDisposable, IJavaPeerable, global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener
{

	[Register ("onRewardedVideoAdLoadFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V", "GetOnRewardedVideoAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler:Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListenerInvoker, IronSourceSdk")]
	void OnRewardedVideoAdLoadFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0);

	/// <summary>
	/// With the signature ()V, a ready notice carries no Placement or other data, while a failed
	/// load carries an IronSourceError.
	/// </summary>
	[Register ("onRewardedVideoAdReady", "()V", "GetOnRewardedVideoAdReadyHandler:Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListenerInvoker, IronSourceSdk")]
	void OnRewardedVideoAdReady ();
}
