/*
 * Declares the managed side of a Java interstitial-ad callback interface with seven methods, so C#
 * code can receive its notifications. Each Register attribute ties a member to its Java name and
 * JNI signature and names the invoker type that wraps Java objects implementing the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk;

/// <summary>
/// The first string must match the Java interface path exactly. Because the interface extends
/// IJavaObject and IJavaPeerable, a managed implementation needs a Java peer, which deriving from
/// Java.Lang.Object provides.
/// </summary>
[Register ("com/ironsource/mediationsdk/sdk/InterstitialListener", "", "Com.Ironsource.Mediationsdk.Sdk.IInterstitialListenerInvoker")]
public interface IInterstitialListener : IJavaObject, IDisposable, IJavaPeerable
{

	[Register ("onInterstitialAdClicked", "()V", "GetOnInterstitialAdClickedHandler:Com.Ironsource.Mediationsdk.Sdk.IInterstitialListenerInvoker, IronSourceSdk")]
	void OnInterstitialAdClicked ();

	[Register ("onInterstitialAdClosed", "()V", "GetOnInterstitialAdClosedHandler:Com.Ironsource.Mediationsdk.Sdk.IInterstitialListenerInvoker, IronSourceSdk")]
	void OnInterstitialAdClosed ();

	/// <summary>
	/// The signature (Lcom/ironsource/mediationsdk/logger/IronSourceError;)V means one argument of
	/// that Java class and no result. The text before the colon names the handler method on the
	/// invoker type, so it must stay in step with that type.
	/// </summary>
	[Register ("onInterstitialAdLoadFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V", "GetOnInterstitialAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler:Com.Ironsource.Mediationsdk.Sdk.IInterstitialListenerInvoker, IronSourceSdk")]
	void OnInterstitialAdLoadFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0);

	[Register ("onInterstitialAdOpened", "()V", "GetOnInterstitialAdOpenedHandler:Com.Ironsource.Mediationsdk.Sdk.IInterstitialListenerInvoker, IronSourceSdk")]
	void OnInterstitialAdOpened ();

	[Register ("onInterstitialAdReady", "()V", "GetOnInterstitialAdReadyHandler:Com.Ironsource.Mediationsdk.Sdk.IInterstitialListenerInvoker, IronSourceSdk")]
	void OnInterstitialAdReady ();

	[Register ("onInterstitialAdShowFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V", "GetOnInterstitialAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler:Com.Ironsource.Mediationsdk.Sdk.IInterstitialListenerInvoker, IronSourceSdk")]
	void OnInterstitialAdShowFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0);

	[Register ("onInterstitialAdShowSucceeded", "()V", "GetOnInterstitialAdShowSucceededHandler:Com.Ironsource.Mediationsdk.Sdk.IInterstitialListenerInvoker, IronSourceSdk")]
	void OnInterstitialAdShowSucceeded ();
}
