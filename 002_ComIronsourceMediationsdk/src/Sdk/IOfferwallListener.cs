/*
 * Binds a Java offerwall listener with six callbacks covering availability, opening, closing, show
 * failures, credit results and failed credit requests.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk;

[Register ("com/ironsource/mediationsdk/sdk/OfferwallListener", "", "Com.Ironsource.Mediationsdk.Sdk.IOfferwallListenerInvoker")]
public interface IOfferwallListener : IJavaObject, IDisposable, IJavaPeerable
{

	[Register ("onGetOfferwallCreditsFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V", "GetOnGetOfferwallCreditsFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler:Com.Ironsource.Mediationsdk.Sdk.IOfferwallListenerInvoker, IronSourceSdk")]
	void OnGetOfferwallCreditsFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0);

	/// <summary>
	/// This is the only callback in the document that returns a value. The signature (IIZ)Z takes
	/// two Java ints and a boolean and hands a boolean back to the Java caller, so every
	/// implementation must choose a result. The parameters are positional (p0, p1, p2) and must
	/// keep the Java order.
	/// </summary>
	[Register ("onOfferwallAdCredited", "(IIZ)Z", "GetOnOfferwallAdCredited_IIZHandler:Com.Ironsource.Mediationsdk.Sdk.IOfferwallListenerInvoker, IronSourceSdk")]
	bool OnOfferwallAdCredited (int p0, int p1, bool p2);

	/// <summary>
	/// The signature (Z)V passes one Java boolean, mapped to a C# bool, and returns nothing.
	/// </summary>
	[Register ("onOfferwallAvailable", "(Z)V", "GetOnOfferwallAvailable_ZHandler:Com.Ironsource.Mediationsdk.Sdk.IOfferwallListenerInvoker, IronSourceSdk")]
	void OnOfferwallAvailable (bool p0);

	[Register ("onOfferwallClosed", "()V", "GetOnOfferwallClosedHandler:Com.Ironsource.Mediationsdk.Sdk.IOfferwallListenerInvoker, IronSourceSdk")]
	void OnOfferwallClosed ();

	[Register ("onOfferwallOpened", "()V", "GetOnOfferwallOpenedHandler:Com.Ironsource.Mediationsdk.Sdk.IOfferwallListenerInvoker, IronSourceSdk")]
	void OnOfferwallOpened ();

	[Register ("onOfferwallShowFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V", "GetOnOfferwallShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler:Com.Ironsource.Mediationsdk.Sdk.IOfferwallListenerInvoker, IronSourceSdk")]
	void OnOfferwallShowFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0);
}
