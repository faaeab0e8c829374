/*
 * Declares one callback that Java calls on a managed implementation, through the named invoker
 * type, once initialization completes.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ironsource.mediationsdk.sdk']/interface[@name='InitializationListener']"
	[Register ("com/ironsource/mediationsdk/sdk/InitializationListener", "", "Com.Ironsource.Mediationsdk.Sdk.IInitializationListenerInvoker")]
	public interface IInitializationListener : IJavaObject, IJavaPeerable {

		/// <summary>
		/// Takes no arguments, so completion carries no status or error.
		/// </summary>
		[global::Android.Runtime.Register ("onInitializationComplete", "()V", "GetOnInitializationCompleteHandler:Com.Ironsource.Mediationsdk.Sdk.IInitializationListenerInvoker, IronSourceSdk")]
		void OnInitializationComplete ();

	}
}
