/*
 * Lets managed code hold and call a listener implemented on the Java side, and routes calls from
 * Java into whichever managed object implements the listener. Construction checks the handle's
 * type against the interface class, then keeps a global reference to the object's concrete class.
 * For outbound calls, each listener method looks up its Java method ID once per instance, puts the
 * string and error arguments into a JValue array, and makes a void call on the wrapped handle. For
 * inbound calls, each static n_ method finds the managed peer of the Java this pointer, converts
 * the raw arguments and calls the interface method; Java reaches it through the cached delegate
 * that its Get…Handler method returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.DemandOnly {
	/// <summary>
	/// Wraps a Java object that implements ISDemandOnlyRewardedVideoListener so managed code can call it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/ironsource/mediationsdk/demandOnly/ISDemandOnlyRewardedVideoListener", DoNotGenerateAcw=true)]
	internal class ISDemandOnlyRewardedVideoListenerInvoker : global::Java.Lang.Object, ISDemandOnlyRewardedVideoListener {
		/// <summary>
		/// Global reference to the instance's own class; method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class reference of the listener interface itself, taken from _members. Validate tests
		/// handles against it, while method IDs use the concrete class held in class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Every instance reports the same static member table, built in _members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's concrete class from class_ref instead of the interface class; after
		/// Dispose this is IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed object for a Java handle, typed as the listener interface; transfer
		/// decides whether the caller's reference is handed over.
		/// </summary>
		public static ISDemandOnlyRewardedVideoListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISDemandOnlyRewardedVideoListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type fails before any
		/// peer is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Example: a handle whose class does not implement the listener interface fails this
			// test, and the exception message gives that class's name from
			// GetClassNameFromInstance beside the interface's dotted Java name.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ironsource.mediationsdk.demandOnly.ISDemandOnlyRewardedVideoListener"));
			// The base constructor receives the same handle, so validation adds no new reference.
			return handle;
		}

		public ISDemandOnlyRewardedVideoListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// GetObjectClass yields the concrete class of the wrapped object, which may differ
			// from the interface. A global reference keeps that class usable across calls and
			// threads after the local one is deleted.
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

		/// <summary>
		/// Cache for the delegate that Java uses to reach n_OnRewardedVideoAdClicked; it stays null
		/// until the first request and is then reused for every later one.
		/// </summary>
		static Delegate? cb_onRewardedVideoAdClicked_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// On the first call, creates the wrapped delegate from the static n_ method, cast to
		/// _JniMarshal_PPL_V to match its three IntPtr parameters and void result; later calls
		/// return the cached instance.
		/// </summary>
		static Delegate GetOnRewardedVideoAdClicked_Ljava_lang_String_Handler ()
		{
			if (cb_onRewardedVideoAdClicked_Ljava_lang_String_ == null)
				cb_onRewardedVideoAdClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedVideoAdClicked_Ljava_lang_String_);
			return cb_onRewardedVideoAdClicked_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for calls arriving from Java: jnienv is the calling thread's JNI
		/// environment, native__this is the Java listener, and native_p0 is a Java string
		/// reference.
		/// </summary>
		static void n_OnRewardedVideoAdClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up or creates the managed peer without taking over the Java reference. The !
			// only silences the nullable warning, so a missing peer would throw a
			// NullReferenceException on the call below.
			ISDemandOnlyRewardedVideoListener __this = global::Java.Lang.Object.GetObject<ISDemandOnlyRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the string reference belongs to the calling JNI frame;
			// the resulting managed string is separate, so nothing is deleted here.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface, so the call reaches whatever managed
			// implementation the peer is, for example the implementor class that raises its
			// handler field.
			__this.OnRewardedVideoAdClicked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, zero until the first outbound call; because IDs are
		/// resolved against class_ref, each wrapper resolves its own.
		/// </summary>
		IntPtr id_onRewardedVideoAdClicked_Ljava_lang_String_;
		public unsafe void OnRewardedVideoAdClicked (string? p0)
		{
			// The JNI signature "(Ljava/lang/String;)V" means one String parameter and a void
			// result; the name and signature must match the Java declaration exactly for the
			// lookup to find it.
			if (id_onRewardedVideoAdClicked_Ljava_lang_String_ == IntPtr.Zero)
				id_onRewardedVideoAdClicked_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdClicked", "(Ljava/lang/String;)V");
			// Creates a new Java string as a local reference, which this method owns and must
			// release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One JValue slot per Java parameter, allocated on the stack, so the argument block
			// needs no heap allocation and disappears when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The call goes to the wrapped object through Handle, while the method ID came from
			// its class in class_ref.
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoAdClicked_Ljava_lang_String_, __args);
			// Released once the call returns. Local references otherwise live until control goes
			// back to Java or the thread detaches, so repeated calls from managed code would pile
			// them up.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onRewardedVideoAdClosed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoAdClosed_Ljava_lang_String_Handler ()
		{
			if (cb_onRewardedVideoAdClosed_Ljava_lang_String_ == null)
				cb_onRewardedVideoAdClosed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedVideoAdClosed_Ljava_lang_String_);
			return cb_onRewardedVideoAdClosed_Ljava_lang_String_;
		}

		static void n_OnRewardedVideoAdClosed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISDemandOnlyRewardedVideoListener __this = global::Java.Lang.Object.GetObject<ISDemandOnlyRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoAdClosed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdClosed_Ljava_lang_String_;
		/// <summary>
		/// Follows the same outbound sequence as the clicked method: lazy ID lookup, a new local
		/// string, a one-slot argument block, the void call, then release of the string.
		/// </summary>
		public unsafe void OnRewardedVideoAdClosed (string? p0)
		{
			if (id_onRewardedVideoAdClosed_Ljava_lang_String_ == IntPtr.Zero)
				id_onRewardedVideoAdClosed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdClosed", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoAdClosed_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onRewardedVideoAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the two-argument entry point, cast to _JniMarshal_PPLL_V because its n_ method
		/// takes four IntPtr parameters.
		/// </summary>
		static Delegate GetOnRewardedVideoAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler ()
		{
			if (cb_onRewardedVideoAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == null)
				cb_onRewardedVideoAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRewardedVideoAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_);
			return cb_onRewardedVideoAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		}

		/// <summary>
		/// Works like the one-string entry point, and also turns native_p1 into the managed
		/// IronSourceError wrapper without taking over that reference.
		/// </summary>
		static void n_OnRewardedVideoAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ISDemandOnlyRewardedVideoListener __this = global::Java.Lang.Object.GetObject<ISDemandOnlyRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Logger.IronSourceError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdLoadFailed (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		public unsafe void OnRewardedVideoAdLoadFailed (string? p0, global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1)
		{
			if (id_onRewardedVideoAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == IntPtr.Zero)
				id_onRewardedVideoAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdLoadFailed", "(Ljava/lang/String;Lcom/ironsource/mediationsdk/logger/IronSourceError;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two slots in the order of the JNI signature: the string first, the error second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The error is passed by its existing handle, and a null error as IntPtr.Zero, which
			// is a Java null. No new reference is created, so only native_p0 is deleted
			// afterwards.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onRewardedVideoAdLoadSuccess_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoAdLoadSuccess_Ljava_lang_String_Handler ()
		{
			if (cb_onRewardedVideoAdLoadSuccess_Ljava_lang_String_ == null)
				cb_onRewardedVideoAdLoadSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedVideoAdLoadSuccess_Ljava_lang_String_);
			return cb_onRewardedVideoAdLoadSuccess_Ljava_lang_String_;
		}

		static void n_OnRewardedVideoAdLoadSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISDemandOnlyRewardedVideoListener __this = global::Java.Lang.Object.GetObject<ISDemandOnlyRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoAdLoadSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdLoadSuccess_Ljava_lang_String_;
		public unsafe void OnRewardedVideoAdLoadSuccess (string? p0)
		{
			if (id_onRewardedVideoAdLoadSuccess_Ljava_lang_String_ == IntPtr.Zero)
				id_onRewardedVideoAdLoadSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdLoadSuccess", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoAdLoadSuccess_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onRewardedVideoAdOpened_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoAdOpened_Ljava_lang_String_Handler ()
		{
			if (cb_onRewardedVideoAdOpened_Ljava_lang_String_ == null)
				cb_onRewardedVideoAdOpened_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedVideoAdOpened_Ljava_lang_String_);
			return cb_onRewardedVideoAdOpened_Ljava_lang_String_;
		}

		static void n_OnRewardedVideoAdOpened_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISDemandOnlyRewardedVideoListener __this = global::Java.Lang.Object.GetObject<ISDemandOnlyRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoAdOpened (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdOpened_Ljava_lang_String_;
		public unsafe void OnRewardedVideoAdOpened (string? p0)
		{
			if (id_onRewardedVideoAdOpened_Ljava_lang_String_ == IntPtr.Zero)
				id_onRewardedVideoAdOpened_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdOpened", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoAdOpened_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onRewardedVideoAdRewarded_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoAdRewarded_Ljava_lang_String_Handler ()
		{
			if (cb_onRewardedVideoAdRewarded_Ljava_lang_String_ == null)
				cb_onRewardedVideoAdRewarded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedVideoAdRewarded_Ljava_lang_String_);
			return cb_onRewardedVideoAdRewarded_Ljava_lang_String_;
		}

		static void n_OnRewardedVideoAdRewarded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISDemandOnlyRewardedVideoListener __this = global::Java.Lang.Object.GetObject<ISDemandOnlyRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoAdRewarded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdRewarded_Ljava_lang_String_;
		public unsafe void OnRewardedVideoAdRewarded (string? p0)
		{
			if (id_onRewardedVideoAdRewarded_Ljava_lang_String_ == IntPtr.Zero)
				id_onRewardedVideoAdRewarded_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdRewarded", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoAdRewarded_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onRewardedVideoAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler ()
		{
			if (cb_onRewardedVideoAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == null)
				cb_onRewardedVideoAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRewardedVideoAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_);
			return cb_onRewardedVideoAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		}

		static void n_OnRewardedVideoAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ISDemandOnlyRewardedVideoListener __this = global::Java.Lang.Object.GetObject<ISDemandOnlyRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Logger.IronSourceError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdShowFailed (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		/// <summary>
		/// Mirrors the load-failed method except for the Java method name it looks up; both use the
		/// same two-argument signature.
		/// </summary>
		public unsafe void OnRewardedVideoAdShowFailed (string? p0, global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1)
		{
			if (id_onRewardedVideoAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == IntPtr.Zero)
				id_onRewardedVideoAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdShowFailed", "(Ljava/lang/String;Lcom/ironsource/mediationsdk/logger/IronSourceError;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static initializers run before any static field of this type is first read, so
		/// java_class_ref sees this table inside Validate even though it is declared last. It pairs
		/// the Java interface name with this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/demandOnly/ISDemandOnlyRewardedVideoListener", typeof (ISDemandOnlyRewardedVideoListenerInvoker));
	}
}
