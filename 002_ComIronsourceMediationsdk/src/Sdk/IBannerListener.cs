/*
 * Declares the banner ad event callbacks a managed object implements. Each Register attribute ties
 * a callback to the Java method of the same name, and calls are dispatched through the named
 * invoker type. Only the load failure carries data, an IronSourceError; the other five take no
 * arguments.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ironsource.mediationsdk.sdk']/interface[@name='BannerListener']"
	[Register ("com/ironsource/mediationsdk/sdk/BannerListener", "", "Com.Ironsource.Mediationsdk.Sdk.IBannerListenerInvoker")]
	public interface IBannerListener : IJavaObject, IJavaPeerable {

		/// <summary>
		/// The signature ()V means no arguments and no return value. All callbacks here share it
		/// except the load failure.
		/// </summary>
		[global::Android.Runtime.Register ("onBannerAdClicked", "()V", "GetOnBannerAdClickedHandler:Com.Ironsource.Mediationsdk.Sdk.IBannerListenerInvoker, IronSourceSdk")]
		void OnBannerAdClicked ();

		[global::Android.Runtime.Register ("onBannerAdLeftApplication", "()V", "GetOnBannerAdLeftApplicationHandler:Com.Ironsource.Mediationsdk.Sdk.IBannerListenerInvoker, IronSourceSdk")]
		void OnBannerAdLeftApplication ();

		/// <summary>
		/// The single argument is the error object, which may arrive as null as its nullable type
		/// allows.
		/// </summary>
		[global::Android.Runtime.Register ("onBannerAdLoadFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V", "GetOnBannerAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler:Com.Ironsource.Mediationsdk.Sdk.IBannerListenerInvoker, IronSourceSdk")]
		void OnBannerAdLoadFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p0);

		[global::Android.Runtime.Register ("onBannerAdLoaded", "()V", "GetOnBannerAdLoadedHandler:Com.Ironsource.Mediationsdk.Sdk.IBannerListenerInvoker, IronSourceSdk")]
		void OnBannerAdLoaded ();

		[global::Android.Runtime.Register ("onBannerAdScreenDismissed", "()V", "GetOnBannerAdScreenDismissedHandler:Com.Ironsource.Mediationsdk.Sdk.IBannerListenerInvoker, IronSourceSdk")]
		void OnBannerAdScreenDismissed ();

		[global::Android.Runtime.Register ("onBannerAdScreenPresented", "()V", "GetOnBannerAdScreenPresentedHandler:Com.Ironsource.Mediationsdk.Sdk.IBannerListenerInvoker, IronSourceSdk")]
		void OnBannerAdScreenPresented ();

	}
}
