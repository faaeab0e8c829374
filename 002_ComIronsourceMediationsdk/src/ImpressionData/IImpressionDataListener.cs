using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.ImpressionData {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ironsource.mediationsdk.impressionData']/interface[@name='ImpressionDataListener']"
	[Register ("com/ironsource/mediationsdk/impressionData/ImpressionDataListener", "", "Com.Ironsource.Mediationsdk.ImpressionData.IImpressionDataListenerInvoker")]
	public interface IImpressionDataListener : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk.impressionData']/interface[@name='ImpressionDataListener']/method[@name='onImpressionSuccess' and count(parameter)=1 and parameter[1][@type='com.ironsource.mediationsdk.impressionData.ImpressionData']]"
		[global::Android.Runtime.Register ("onImpressionSuccess", "(Lcom/ironsource/mediationsdk/impressionData/ImpressionData;)V", "GetOnImpressionSuccess_Lcom_ironsource_mediationsdk_impressionData_ImpressionData_Handler:Com.Ironsource.Mediationsdk.ImpressionData.IImpressionDataListenerInvoker, IronSourceSdk")]
		void OnImpressionSuccess (global::Com.Ironsource.Mediationsdk.ImpressionData.ImpressionData? p0);

	}
}
