/*
 * Lets managed code call the Java onLog method of a LogListener and lets Java call a managed
 * implementation. Construction checks the handle's Java type, then keeps a global reference to its
 * class, against which OnLog looks up its method ID on first use and caches it. In the other
 * direction, a native callback turns the JNI arguments into managed objects and forwards them to
 * the managed ILogListener. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Logger {
	/// <summary>
	/// Wraps a Java object that implements LogListener so managed code can call it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/ironsource/mediationsdk/logger/LogListener", DoNotGenerateAcw=true)]
	internal class ILogListenerInvoker : global::Java.Lang.Object, ILogListener {
		/// <summary>
		/// Global reference to the instance's own class; method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class of the interface itself, read only by Validate; method IDs are found against
		/// class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class is the wrapped object's own class, not the interface's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the existing or a new managed peer for the handle; transfer says who owns the
		/// JNI reference.
		/// </summary>
		public static ILogListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILogListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type fails before any
		/// peer is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf against the interface class accepts any Java class that implements
			// LogListener; the message names the actual class found.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ironsource.mediationsdk.logger.LogListener"));
			return handle;
		}

		public ILogListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// A global reference outlives the current JNI frame, so class_ref stays usable in
			// later calls on other frames.
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Frees the global class reference once; a second Dispose finds it zero.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Deleting before zeroing makes Dispose safe to repeat and stops OnLog from using a
			// freed class.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of onLog, built by the getter below.
		/// </summary>
		static Delegate? cb_onLog_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnLog_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_IHandler ()
		{
			// Built on first request and reused afterwards.
			if (cb_onLog_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_I == null)
				cb_onLog_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnLog_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_I);
			return cb_onLog_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entry point Java calls; its handles are borrowed, so DoNotTransfer leaves their
		/// ownership with JNI.
		/// </summary>
		static void n_OnLog_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			// Resolves the managed object behind the Java this; the null-forgiving operator
			// assumes a peer exists.
			ILogListener __this = global::Java.Lang.Object.GetObject<ILogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The tag handle is wrapped in an IronSourceTag peer without taking ownership.
			global::Com.Ironsource.Mediationsdk.Logger.IronSourceLogger.IronSourceTag? p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Logger.IronSourceLogger.IronSourceTag> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnLog (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, looked up against class_ref on the first OnLog call.
		/// </summary>
		IntPtr id_onLog_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_I;
		public unsafe void OnLog (global::Com.Ironsource.Mediationsdk.Logger.IronSourceLogger.IronSourceTag? p0, string? p1, int p2)
		{
			if (id_onLog_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_I == IntPtr.Zero)
				id_onLog_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onLog", "(Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;Ljava/lang/String;I)V");
			// The message string is created as a local reference before the call and deleted right
			// after it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			// Arguments follow the Java signature order, tag object, message string, then priority
			// int; a null tag passes a null reference.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onLog_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Member table for the LogListener interface; java_class_ref, and so Validate, read from
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/logger/LogListener", typeof (ILogListenerInvoker));
	}
}
