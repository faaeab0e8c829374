/*
 * Declares the single callback a managed object implements to receive log messages forwarded from
 * Java, bound through its Register attribute and the named invoker type.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Logger {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ironsource.mediationsdk.logger']/interface[@name='LogListener']"
	[Register ("com/ironsource/mediationsdk/logger/LogListener", "", "Com.Ironsource.Mediationsdk.Logger.ILogListenerInvoker")]
	public interface ILogListener : IJavaObject, IJavaPeerable {

		/// <summary>
		/// Arguments follow the JNI signature: a logger tag object, the message string, then an
		/// int, which is passed through unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("onLog", "(Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;Ljava/lang/String;I)V", "GetOnLog_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_IHandler:Com.Ironsource.Mediationsdk.Logger.ILogListenerInvoker, IronSourceSdk")]
		void OnLog (global::Com.Ironsource.Mediationsdk.Logger.IronSourceLogger.IronSourceTag? p0, string? p1, int p2);

	}
}
