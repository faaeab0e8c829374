/*
 * Binds a one-method Java listener that receives a segment as a Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk;

[Register ("com/ironsource/mediationsdk/sdk/SegmentListener", "", "Com.Ironsource.Mediationsdk.Sdk.ISegmentListenerInvoker")]
public interface ISegmentListener : IJavaObject, IDisposable, IJavaPeerable
{

	/// <summary>
	/// The nullable annotation shows that Java may pass null here.
	/// </summary>
	[Register ("onSegmentReceived", "(Ljava/lang/String;)V", "GetOnSegmentReceived_Ljava_lang_String_Handler:Com.Ironsource.Mediationsdk.Sdk.ISegmentListenerInvoker, IronSourceSdk")]
	void OnSegmentReceived (string? p0);
}
