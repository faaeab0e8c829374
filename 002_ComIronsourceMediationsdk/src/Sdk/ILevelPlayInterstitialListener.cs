/*
 * Declares the managed form of the Java interstitial listener interface: seven callbacks, each
 * bound by a Register attribute to a Java method name, its JNI signature and a handler getter in
 * ILevelPlayInterstitialListenerInvoker, the class named at type level to wrap Java instances of
 * this interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk;

/// <summary>
/// LevelPlay interstitial callbacks: AdInfo for each event, IronSourceError for the failures.
/// </summary>
[Register ("com/ironsource/mediationsdk/sdk/LevelPlayInterstitialListener", "", "Com.Ironsource.Mediationsdk.Sdk.ILevelPlayInterstitialListenerInvoker")]
public interface ILevelPlayInterstitialListener : IJavaObject, IDisposable, IJavaPeerable
{

	/// <summary>
	/// The third Register argument reads as getter name, colon, type, assembly; the getter must
	/// exist under that exact name in the invoker, as
	/// GetOnAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler does.
	/// </summary>
	[Register ("onAdClicked", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayInterstitialListenerInvoker, IronSourceSdk")]
	void OnAdClicked (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0);

	[Register ("onAdClosed", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayInterstitialListenerInvoker, IronSourceSdk")]
	void OnAdClosed (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0);

	/// <summary>
	/// The signature reads as one IronSourceError argument and a void result; it must equal the
	/// string the invoker's OnAdLoadFailed passes to GetMethodID.
	/// </summary>
	[Register ("onAdLoadFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V", "GetOnAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayInterstitialListenerInvoker, IronSourceSdk")]
	void OnAdLoadFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0);

	[Register ("onAdOpened", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayInterstitialListenerInvoker, IronSourceSdk")]
	void OnAdOpened (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0);

	/// <summary>
	/// The attribute uses the Java name onAdReady, while the C# method is OnAdReady; the attribute,
	/// not the C# name, decides the Java binding.
	/// </summary>
	[Register ("onAdReady", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdReady_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayInterstitialListenerInvoker, IronSourceSdk")]
	void OnAdReady (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0);

	/// <summary>
	/// The only two-argument callback: the error, then the ad it concerns.
	/// </summary>
	[Register ("onAdShowFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayInterstitialListenerInvoker, IronSourceSdk")]
	void OnAdShowFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0, global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p1);

	/// <summary>
	/// Same single-AdInfo signature as the other success callbacks; its getter is the last one
	/// defined in the invoker.
	/// </summary>
	[Register ("onAdShowSucceeded", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V", "GetOnAdShowSucceeded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler:Com.Ironsource.Mediationsdk.Sdk.ILevelPlayInterstitialListenerInvoker, IronSourceSdk")]
	void OnAdShowSucceeded (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0);
}
