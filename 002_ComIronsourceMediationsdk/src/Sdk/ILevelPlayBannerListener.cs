/*
 * Binds a Java banner-ad listener with six callbacks. Five of them receive an AdInfo and one
 * receives an IronSourceError instead. Calls from Java reach the managed implementation through
 * the handlers named on the invoker type in each Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk;

[Register ("com/ironsource/mediationsdk/sdk/LevelPlayBannerListener", "", "Com.Ironsource.Mediationsdk.Sdk.ILevelPlayBannerListenerInvoker")]
public interface ILevelPlayBannerListener : IJavaObject, IDisposable, IJavaPeerable
{

	/// <summary>
	/// Each AdInfo callback has the JNI signature
	/// (Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V: one object argument and a
	/// void result, so nothing a handler computes is returned to Java.
	/// </summary>
	[Register ("onAdClicked", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayBannerListenerInvoker, IronSourceSdk")]
	void OnAdClicked (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0);

	[Register ("onAdLeftApplication", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdLeftApplication_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayBannerListenerInvoker, IronSourceSdk")]
	void OnAdLeftApplication (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0);

	/// <summary>
	/// This is the only member here that takes an IronSourceError rather than an AdInfo, so a
	/// failed load reaches the handler without any AdInfo.
	/// </summary>
	[Register ("onAdLoadFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V", "GetOnAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayBannerListenerInvoker, IronSourceSdk")]
	void OnAdLoadFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0);

	/// <summary>
	/// Java matches methods by the name and signature in the attribute, not by the C# method name,
	/// so onAdLoaded must keep its exact spelling and parameter type even if the C# member is
	/// renamed.
	/// </summary>
	[Register ("onAdLoaded", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdLoaded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayBannerListenerInvoker, IronSourceSdk")]
	void OnAdLoaded (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0);

	[Register ("onAdScreenDismissed", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdScreenDismissed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayBannerListenerInvoker, IronSourceSdk")]
	void OnAdScreenDismissed (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0);

	[Register ("onAdScreenPresented", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdScreenPresented_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayBannerListenerInvoker, IronSourceSdk")]
	void OnAdScreenPresented (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0);
}
