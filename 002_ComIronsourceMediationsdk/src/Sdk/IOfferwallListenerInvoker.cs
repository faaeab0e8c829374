/*
 * Wraps an existing Java object that implements the offerwall listener interface so managed code
 * can call it through JNI. It also supplies the native callbacks Java uses to reach a managed
 * implementation. Construction checks the handle's class and keeps a global reference to the
 * object's class. Each interface method looks up its Java method ID on that class the first time,
 * caches it per instance, packs arguments into JValue slots and calls through JNIEnv. Each static
 * n_ method runs the opposite way: it resolves the managed peer for the Java this and any object
 * argument, then calls the same interface method on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk {
	[global::Android.Runtime.RegisterAttribute ("com/ironsource/mediationsdk/sdk/OfferwallListener", DoNotGenerateAcw=true)]
	internal class IOfferwallListenerInvoker : global::Java.Lang.Object, IOfferwallListener {
		/// <summary>
		/// Global reference to the wrapped object's own Java class, used for method lookups; zero
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			// Class reference for the interface itself, taken from _members; Validate checks
			// handles against it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports class_ref, the wrapped object's concrete class, as the threshold class;
		/// ThresholdType reports the managed peer type registered in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a Java handle; transfer says whether the caller's reference
		/// is handed over.
		/// </summary>
		public static IOfferwallListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOfferwallListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor, so a handle whose object is not an
		/// instance of the interface throws InvalidCastException before any wrapper state is set
		/// up. The message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ironsource.mediationsdk.sdk.OfferwallListener"));
			return handle;
		}

		public IOfferwallListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global one for use in later calls, and the local one is deleted
			// right away.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset let Dispose run more than once without deleting the global
			// reference twice; the base class is disposed last.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Delegate handed to the runtime for Java-to-managed calls, created on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_onGetOfferwallCreditsFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
#pragma warning disable 0169
		static Delegate GetOnGetOfferwallCreditsFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler ()
		{
			if (cb_onGetOfferwallCreditsFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == null)
				cb_onGetOfferwallCreditsFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnGetOfferwallCreditsFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_);
			return cb_onGetOfferwallCreditsFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		}

		/// <summary>
		/// Both handles are looked up with DoNotTransfer, so the JNI references Java passed in are
		/// not taken over by the managed wrappers.
		/// </summary>
		static void n_OnGetOfferwallCreditsFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IOfferwallListener __this = global::Java.Lang.Object.GetObject<IOfferwallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Logger.IronSourceError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetOfferwallCreditsFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per wrapper after the first lookup, which uses the JNI signature
		/// taking one IronSourceError and returning void.
		/// </summary>
		IntPtr id_onGetOfferwallCreditsFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		public unsafe void OnGetOfferwallCreditsFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p0)
		{
			if (id_onGetOfferwallCreditsFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == IntPtr.Zero)
				id_onGetOfferwallCreditsFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNIEnv.GetMethodID (class_ref, "onGetOfferwallCreditsFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V");
			// stackalloc keeps the argument array on the stack, which is why the method is unsafe.
			JValue* __args = stackalloc JValue [1];
			// A null error is sent to Java as a null reference (zero handle).
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onGetOfferwallCreditsFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_, __args);
		}

		static Delegate? cb_onOfferwallAdCredited_IIZ;
#pragma warning disable 0169
		static Delegate GetOnOfferwallAdCredited_IIZHandler ()
		{
			if (cb_onOfferwallAdCredited_IIZ == null)
				cb_onOfferwallAdCredited_IIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIZ_Z) n_OnOfferwallAdCredited_IIZ);
			return cb_onOfferwallAdCredited_IIZ;
		}

		/// <summary>
		/// The interface method's bool result goes straight back to Java as the callback's return
		/// value.
		/// </summary>
		static bool n_OnOfferwallAdCredited_IIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
		{
			IOfferwallListener __this = global::Java.Lang.Object.GetObject<IOfferwallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnOfferwallAdCredited (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onOfferwallAdCredited_IIZ;
		public unsafe bool OnOfferwallAdCredited (int p0, int p1, bool p2)
		{
			if (id_onOfferwallAdCredited_IIZ == IntPtr.Zero)
				id_onOfferwallAdCredited_IIZ = JNIEnv.GetMethodID (class_ref, "onOfferwallAdCredited", "(IIZ)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Returns whatever the Java implementation returns.
			return JNIEnv.CallBooleanMethod (Handle, id_onOfferwallAdCredited_IIZ, __args);
		}

		static Delegate? cb_onOfferwallAvailable_Z;
#pragma warning disable 0169
		static Delegate GetOnOfferwallAvailable_ZHandler ()
		{
			if (cb_onOfferwallAvailable_Z == null)
				cb_onOfferwallAvailable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnOfferwallAvailable_Z);
			return cb_onOfferwallAvailable_Z;
		}

		static void n_OnOfferwallAvailable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IOfferwallListener __this = global::Java.Lang.Object.GetObject<IOfferwallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOfferwallAvailable (p0);
		}
#pragma warning restore 0169

		IntPtr id_onOfferwallAvailable_Z;
		public unsafe void OnOfferwallAvailable (bool p0)
		{
			if (id_onOfferwallAvailable_Z == IntPtr.Zero)
				id_onOfferwallAvailable_Z = JNIEnv.GetMethodID (class_ref, "onOfferwallAvailable", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onOfferwallAvailable_Z, __args);
		}

		static Delegate? cb_onOfferwallClosed;
#pragma warning disable 0169
		/// <summary>
		/// Like the other Get…Handler methods, builds the delegate once with
		/// JNINativeWrapper.CreateDelegate and returns the cached one afterwards.
		/// </summary>
		static Delegate GetOnOfferwallClosedHandler ()
		{
			if (cb_onOfferwallClosed == null)
				cb_onOfferwallClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnOfferwallClosed);
			return cb_onOfferwallClosed;
		}

		static void n_OnOfferwallClosed (IntPtr jnienv, IntPtr native__this)
		{
			IOfferwallListener __this = global::Java.Lang.Object.GetObject<IOfferwallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOfferwallClosed ();
		}
#pragma warning restore 0169

		IntPtr id_onOfferwallClosed;
		/// <summary>
		/// With no arguments there is no JValue array, so this method needs no unsafe context.
		/// </summary>
		public void OnOfferwallClosed ()
		{
			if (id_onOfferwallClosed == IntPtr.Zero)
				id_onOfferwallClosed = JNIEnv.GetMethodID (class_ref, "onOfferwallClosed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onOfferwallClosed);
		}

		static Delegate? cb_onOfferwallOpened;
#pragma warning disable 0169
		static Delegate GetOnOfferwallOpenedHandler ()
		{
			if (cb_onOfferwallOpened == null)
				cb_onOfferwallOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnOfferwallOpened);
			return cb_onOfferwallOpened;
		}

		static void n_OnOfferwallOpened (IntPtr jnienv, IntPtr native__this)
		{
			IOfferwallListener __this = global::Java.Lang.Object.GetObject<IOfferwallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOfferwallOpened ();
		}
#pragma warning restore 0169

		IntPtr id_onOfferwallOpened;
		public void OnOfferwallOpened ()
		{
			if (id_onOfferwallOpened == IntPtr.Zero)
				id_onOfferwallOpened = JNIEnv.GetMethodID (class_ref, "onOfferwallOpened", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onOfferwallOpened);
		}

		static Delegate? cb_onOfferwallShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
#pragma warning disable 0169
		static Delegate GetOnOfferwallShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler ()
		{
			if (cb_onOfferwallShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == null)
				cb_onOfferwallShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnOfferwallShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_);
			return cb_onOfferwallShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		}

		static void n_OnOfferwallShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IOfferwallListener __this = global::Java.Lang.Object.GetObject<IOfferwallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as the credits-failed callback: the Java error becomes a managed
			// IronSourceError without taking over its reference.
			global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Logger.IronSourceError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOfferwallShowFailed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onOfferwallShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		/// <summary>
		/// Mirrors OnGetOfferwallCreditsFailed, differing only in the Java method name it looks up.
		/// </summary>
		public unsafe void OnOfferwallShowFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p0)
		{
			if (id_onOfferwallShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == IntPtr.Zero)
				id_onOfferwallShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNIEnv.GetMethodID (class_ref, "onOfferwallShowFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onOfferwallShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_, __args);
		}

		/// <summary>
		/// Peer-member table keyed by the Java interface name and tied to this type;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/sdk/OfferwallListener", typeof (IOfferwallListenerInvoker));
	}
}
