/*
 * Declares the callbacks a managed object implements to hear about interstitial ad events from
 * Java: clicked, closed, load failed, opened, ready and show failed. Each method's Register
 * attribute ties it to the Java method of the same interface, and the named invoker type supplies
 * the handler that forwards Java calls to the managed implementation. Every callback receives a
 * string first, and the two failure callbacks also receive an IronSourceError.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.DemandOnly {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ironsource.mediationsdk.demandOnly']/interface[@name='ISDemandOnlyInterstitialListener']"
	[Register ("com/ironsource/mediationsdk/demandOnly/ISDemandOnlyInterstitialListener", "", "Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyInterstitialListenerInvoker")]
	public interface ISDemandOnlyInterstitialListener : IJavaObject, IJavaPeerable {

		/// <summary>
		/// The signature (Ljava/lang/String;)V means one string argument and no return value. The
		/// closed, opened and ready callbacks share this shape.
		/// </summary>
		[global::Android.Runtime.Register ("onInterstitialAdClicked", "(Ljava/lang/String;)V", "GetOnInterstitialAdClicked_Ljava_lang_String_Handler:Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyInterstitialListenerInvoker, IronSourceSdk")]
		void OnInterstitialAdClicked (string? p0);

		[global::Android.Runtime.Register ("onInterstitialAdClosed", "(Ljava/lang/String;)V", "GetOnInterstitialAdClosed_Ljava_lang_String_Handler:Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyInterstitialListenerInvoker, IronSourceSdk")]
		void OnInterstitialAdClosed (string? p0);

		/// <summary>
		/// Failure callbacks add an error object after the string. Either argument may arrive as
		/// null, as the nullable types allow.
		/// </summary>
		[global::Android.Runtime.Register ("onInterstitialAdLoadFailed", "(Ljava/lang/String;Lcom/ironsource/mediationsdk/logger/IronSourceError;)V", "GetOnInterstitialAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler:Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyInterstitialListenerInvoker, IronSourceSdk")]
		void OnInterstitialAdLoadFailed (string? p0, global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1);

		[global::Android.Runtime.Register ("onInterstitialAdOpened", "(Ljava/lang/String;)V", "GetOnInterstitialAdOpened_Ljava_lang_String_Handler:Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyInterstitialListenerInvoker, IronSourceSdk")]
		void OnInterstitialAdOpened (string? p0);

		[global::Android.Runtime.Register ("onInterstitialAdReady", "(Ljava/lang/String;)V", "GetOnInterstitialAdReady_Ljava_lang_String_Handler:Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyInterstitialListenerInvoker, IronSourceSdk")]
		void OnInterstitialAdReady (string? p0);

		[global::Android.Runtime.Register ("onInterstitialAdShowFailed", "(Ljava/lang/String;Lcom/ironsource/mediationsdk/logger/IronSourceError;)V", "GetOnInterstitialAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler:Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyInterstitialListenerInvoker, IronSourceSdk")]
		void OnInterstitialAdShowFailed (string? p0, global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1);

	}
}
