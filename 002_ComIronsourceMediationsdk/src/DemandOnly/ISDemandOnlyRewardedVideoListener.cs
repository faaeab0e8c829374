/*
 * Declares the callbacks a managed object implements to follow rewarded video events from Java:
 * clicked, closed, load failed, load success, opened, rewarded and show failed. Each Register
 * attribute gives the Java method name and JNI signature, plus a handler on the named invoker type
 * that carries Java calls into the managed implementation. All seven receive a string first, and
 * only the two failure callbacks add an IronSourceError.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.DemandOnly {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ironsource.mediationsdk.demandOnly']/interface[@name='ISDemandOnlyRewardedVideoListener']"
	[Register ("com/ironsource/mediationsdk/demandOnly/ISDemandOnlyRewardedVideoListener", "", "Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyRewardedVideoListenerInvoker")]
	public interface ISDemandOnlyRewardedVideoListener : IJavaObject, IJavaPeerable {

		/// <summary>
		/// One string in and nothing returned, the same shape as the closed, load success and
		/// opened callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("onRewardedVideoAdClicked", "(Ljava/lang/String;)V", "GetOnRewardedVideoAdClicked_Ljava_lang_String_Handler:Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyRewardedVideoListenerInvoker, IronSourceSdk")]
		void OnRewardedVideoAdClicked (string? p0);

		[global::Android.Runtime.Register ("onRewardedVideoAdClosed", "(Ljava/lang/String;)V", "GetOnRewardedVideoAdClosed_Ljava_lang_String_Handler:Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyRewardedVideoListenerInvoker, IronSourceSdk")]
		void OnRewardedVideoAdClosed (string? p0);

		/// <summary>
		/// The string is followed by an error object. Both are nullable, so an implementation
		/// should expect either to be null.
		/// </summary>
		[global::Android.Runtime.Register ("onRewardedVideoAdLoadFailed", "(Ljava/lang/String;Lcom/ironsource/mediationsdk/logger/IronSourceError;)V", "GetOnRewardedVideoAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler:Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyRewardedVideoListenerInvoker, IronSourceSdk")]
		void OnRewardedVideoAdLoadFailed (string? p0, global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1);

		[global::Android.Runtime.Register ("onRewardedVideoAdLoadSuccess", "(Ljava/lang/String;)V", "GetOnRewardedVideoAdLoadSuccess_Ljava_lang_String_Handler:Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyRewardedVideoListenerInvoker, IronSourceSdk")]
		void OnRewardedVideoAdLoadSuccess (string? p0);

		[global::Android.Runtime.Register ("onRewardedVideoAdOpened", "(Ljava/lang/String;)V", "GetOnRewardedVideoAdOpened_Ljava_lang_String_Handler:Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyRewardedVideoListenerInvoker, IronSourceSdk")]
		void OnRewardedVideoAdOpened (string? p0);

		/// <summary>
		/// The rewarded event has the same one-string signature as the other success events, so
		/// nothing passed here carries a reward amount.
		/// </summary>
		[global::Android.Runtime.Register ("onRewardedVideoAdRewarded", "(Ljava/lang/String;)V", "GetOnRewardedVideoAdRewarded_Ljava_lang_String_Handler:Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyRewardedVideoListenerInvoker, IronSourceSdk")]
		void OnRewardedVideoAdRewarded (string? p0);

		/// <summary>
		/// Same two-argument shape as the load failure, but raised for a failed show.
		/// </summary>
		[global::Android.Runtime.Register ("onRewardedVideoAdShowFailed", "(Ljava/lang/String;Lcom/ironsource/mediationsdk/logger/IronSourceError;)V", "GetOnRewardedVideoAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler:Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyRewardedVideoListenerInvoker, IronSourceSdk")]
		void OnRewardedVideoAdShowFailed (string? p0, global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1);

	}
}
