/*
 * Wraps a Java impression-data listener for managed callers and routes Java calls into the managed
 * listener, following the same pattern as the rewarded-video invoker. That pattern is a type check
 * against the interface class in Validate, a global reference to the concrete class for method
 * lookup, a method ID cached per instance, and a static n_ entry point reached through a cached
 * delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.ImpressionData {
	/// <summary>
	/// Wraps a Java object that implements ImpressionDataListener so managed code can call it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/ironsource/mediationsdk/impressionData/ImpressionDataListener", DoNotGenerateAcw=true)]
	internal class IImpressionDataListenerInvoker : global::Java.Lang.Object, IImpressionDataListener {
		/// <summary>
		/// Global reference to the instance's own class; method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IImpressionDataListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IImpressionDataListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type fails before any
		/// peer is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// A handle of any other Java type throws InvalidCastException, naming its actual
			// class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ironsource.mediationsdk.impressionData.ImpressionDataListener"));
			return handle;
		}

		public IImpressionDataListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so the class stays valid beyond the constructor's JNI
			// frame; Dispose frees it.
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Frees the global class reference once; a second Dispose finds it zero.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate? cb_onImpressionSuccess_Lcom_ironsource_mediationsdk_impressionData_ImpressionData_;
#pragma warning disable 0169
		static Delegate GetOnImpressionSuccess_Lcom_ironsource_mediationsdk_impressionData_ImpressionData_Handler ()
		{
			// Built from n_OnImpressionSuccess on the first request as _JniMarshal_PPL_V, matching
			// its three IntPtr parameters, then reused.
			if (cb_onImpressionSuccess_Lcom_ironsource_mediationsdk_impressionData_ImpressionData_ == null)
				cb_onImpressionSuccess_Lcom_ironsource_mediationsdk_impressionData_ImpressionData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnImpressionSuccess_Lcom_ironsource_mediationsdk_impressionData_ImpressionData_);
			return cb_onImpressionSuccess_Lcom_ironsource_mediationsdk_impressionData_ImpressionData_;
		}

		static void n_OnImpressionSuccess_Lcom_ironsource_mediationsdk_impressionData_ImpressionData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IImpressionDataListener __this = global::Java.Lang.Object.GetObject<IImpressionDataListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the impression-data argument without taking over the Java reference, which
			// stays owned by the calling frame.
			global::Com.Ironsource.Mediationsdk.ImpressionData.ImpressionData? p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.ImpressionData.ImpressionData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnImpressionSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first outbound call, then reused by this instance.
		/// </summary>
		IntPtr id_onImpressionSuccess_Lcom_ironsource_mediationsdk_impressionData_ImpressionData_;
		public unsafe void OnImpressionSuccess (global::Com.Ironsource.Mediationsdk.ImpressionData.ImpressionData? p0)
		{
			// The signature "(Lcom/ironsource/mediationsdk/impressionData/ImpressionData;)V" means
			// one ImpressionData parameter and a void result; it is looked up on the concrete
			// class once per instance.
			if (id_onImpressionSuccess_Lcom_ironsource_mediationsdk_impressionData_ImpressionData_ == IntPtr.Zero)
				id_onImpressionSuccess_Lcom_ironsource_mediationsdk_impressionData_ImpressionData_ = JNIEnv.GetMethodID (class_ref, "onImpressionSuccess", "(Lcom/ironsource/mediationsdk/impressionData/ImpressionData;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the object's existing handle, or IntPtr.Zero for a null argument. Unlike the
			// string-based invoker, no local reference is created here, so none is deleted after
			// the call.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Invoked on the wrapped listener's handle with the cached method ID.
			JNIEnv.CallVoidMethod (Handle, id_onImpressionSuccess_Lcom_ironsource_mediationsdk_impressionData_ImpressionData_, __args);
		}

		/// <summary>
		/// Pairs the Java interface name with this managed type; it is initialized before
		/// java_class_ref first reads it in Validate, although it is declared last.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/impressionData/ImpressionDataListener", typeof (IImpressionDataListenerInvoker));
	}
}
