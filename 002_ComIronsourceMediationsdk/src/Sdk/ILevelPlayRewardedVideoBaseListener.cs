/*
 * Declares the managed side of a Java listener interface with five void callbacks for
 * rewarded-video ad events, tying each to a Java method name and JNI signature. The type-level
 * Register attribute names the invoker class that wraps Java objects implementing the interface.
 * Each method attribute also names the static handler in that invoker, and the assembly, that
 * supplies a native-callable delegate when Java calls the method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk;

/// <summary>
/// Callbacks shared by the automatic and the manual LevelPlay rewarded-video listeners.
/// </summary>
[Register ("com/ironsource/mediationsdk/sdk/LevelPlayRewardedVideoBaseListener", "", "Com.Ironsource.Mediationsdk.Sdk.ILevelPlayRewardedVideoBaseListenerInvoker")]
public interface ILevelPlayRewardedVideoBaseListener : IJavaObject, IDisposable, IJavaPeerable
{

	/// <summary>
	/// The handler string names a method in ILevelPlayRewardedVideoBaseListenerInvoker; renaming
	/// either side breaks the link Java calls go through.
	/// </summary>
	[Register ("onAdClicked", "(Lcom/ironsource/mediationsdk/model/Placement;Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdClicked_Lcom_ironsource_mediationsdk_model_Placement_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayRewardedVideoBaseListenerInvoker, IronSourceSdk")]
	void OnAdClicked (global::Com.Ironsource.Mediationsdk.Model.Placement p0, global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p1);

	/// <summary>
	/// Takes only the AdInfo; the signature string must match the Java method exactly or the method
	/// lookup fails.
	/// </summary>
	[Register ("onAdClosed", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayRewardedVideoBaseListenerInvoker, IronSourceSdk")]
	void OnAdClosed (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0);

	/// <summary>
	/// Same one-argument shape as OnAdClosed, so both share one delegate type in the invoker.
	/// </summary>
	[Register ("onAdOpened", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayRewardedVideoBaseListenerInvoker, IronSourceSdk")]
	void OnAdOpened (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0);

	/// <summary>
	/// The reward comes with the placement that grants it.
	/// </summary>
	[Register ("onAdRewarded", "(Lcom/ironsource/mediationsdk/model/Placement;Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayRewardedVideoBaseListenerInvoker, IronSourceSdk")]
	void OnAdRewarded (global::Com.Ironsource.Mediationsdk.Model.Placement p0, global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p1);

	/// <summary>
	/// The error comes first and the AdInfo second, in the same order as the JNI signature.
	/// </summary>
	[Register ("onAdShowFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayRewardedVideoBaseListenerInvoker, IronSourceSdk")]
	void OnAdShowFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0, global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p1);
}
