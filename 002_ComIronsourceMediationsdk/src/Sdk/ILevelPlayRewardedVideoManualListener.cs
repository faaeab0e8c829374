/*
 * Binds a Java rewarded-video listener for manual loading. It shares
 * ILevelPlayRewardedVideoBaseListener with ILevelPlayRewardedVideoListener but reports load
 * results through OnAdReady and OnAdLoadFailed rather than availability callbacks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk;

[Register ("com/ironsource/mediationsdk/sdk/LevelPlayRewardedVideoManualListener", "", "Com.Ironsource.Mediationsdk.Sdk.ILevelPlayRewardedVideoManualListenerInvoker")]
public interface ILevelPlayRewardedVideoManualListener : IJavaObject, IDisposable, IJavaPeerable, global::Com.Ironsource.Mediationsdk.Sdk.ILevelPlayRewardedVideoBaseListener
{

	/// <summary>
	/// Its Java name and signature are the same as the banner listener's OnAdLoadFailed, so one
	/// public method in a class that implements both interfaces would serve both.
	/// </summary>
	[Register ("onAdLoadFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V", "GetOnAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayRewardedVideoManualListenerInvoker, IronSourceSdk")]
	void OnAdLoadFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0);

	[Register ("onAdReady", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdReady_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayRewardedVideoManualListenerInvoker, IronSourceSdk")]
	void OnAdReady (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0);
}
