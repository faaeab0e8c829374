/*
 * Binds a Java rewarded-video listener that adds two availability callbacks to the members it
 * inherits from ILevelPlayRewardedVideoBaseListener, so an implementation must supply both sets.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk;

[Register ("com/ironsource/mediationsdk/sdk/LevelPlayRewardedVideoListener", "", "Com.Ironsource.Mediationsdk.Sdk.ILevelPlayRewardedVideoListenerInvoker")]
public interface ILevelPlayRewardedVideoListener : IJavaObject, IDisposable, IJavaPeerable, global::Com.Ironsource.Mediationsdk.Sdk.ILevelPlayRewardedVideoBaseListener
{

	[Register ("onAdAvailable", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdAvailable_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayRewardedVideoListenerInvoker, IronSourceSdk")]
	void OnAdAvailable (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0);

	/// <summary>
	/// Unlike OnAdAvailable, the signature ()V passes no AdInfo, so the unavailable case carries no
	/// ad details.
	/// </summary>
	[Register ("onAdUnavailable", "()V", "GetOnAdUnavailableHandler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayRewardedVideoListenerInvoker, IronSourceSdk")]
	void OnAdUnavailable ();
}
