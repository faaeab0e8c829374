/*
 * Wraps a Java object implementing SegmentListener so managed code can call its onSegmentReceived.
 * It also supplies n_OnSegmentReceived_Ljava_lang_String_, so Java calls reach a managed
 * implementation. The constructor checks the instance and keeps its class as a global reference
 * for method lookups until Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ironsource.mediationsdk.sdk']/interface[@name='SegmentListener']"
	[Register ("com/ironsource/mediationsdk/sdk/SegmentListener", DoNotGenerateAcw=true)]
	internal partial class ISegmentListenerInvoker : global::Java.Lang.Object, global::Com.Ironsource.Mediationsdk.Sdk.ISegmentListener
	{
		IntPtr class_ref;

		public static ISegmentListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Sdk.ISegmentListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ironsource.mediationsdk.sdk.SegmentListener"));
			return handle;
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/sdk/SegmentListener", typeof (ISegmentListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Validate throws InvalidCastException for an object that does not implement
		/// SegmentListener before the base type takes the handle; the class reference is then made
		/// global and the local one freed.
		/// </summary>
		public ISegmentListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate? cb_onSegmentReceived_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for Java's onSegmentReceived once and reuses it for every later
		/// request.
		/// </summary>
		static Delegate GetOnSegmentReceived_Ljava_lang_String_Handler ()
		{
			if (cb_onSegmentReceived_Ljava_lang_String_ == null)
				cb_onSegmentReceived_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSegmentReceived_Ljava_lang_String_);
			return cb_onSegmentReceived_Ljava_lang_String_;
		}

		static void n_OnSegmentReceived_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Sdk.ISegmentListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string without taking over native_p0; the !
			// adds no null check before the value is forwarded.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSegmentReceived (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onSegmentReceived_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk.sdk']/interface[@name='SegmentListener']/method[@name='onSegmentReceived' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe void OnSegmentReceived (string p0)
		{
			// The method ID is looked up once per instance against class_ref, using the descriptor
			// for one String parameter and a void return.
			if (id_onSegmentReceived_Ljava_lang_String_ == IntPtr.Zero)
				id_onSegmentReceived_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSegmentReceived", "(Ljava/lang/String;)V");
			// Unlike the object arguments in the other invoker, the string is copied into a new
			// Java string, a local reference created here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSegmentReceived_Ljava_lang_String_, __args);
			// Freed right after the call, so repeated calls do not pile up local references in the
			// current JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
