/*
 * Lets managed code call a Java object that implements the demand-only interstitial listener, and
 * lets Java call back into a managed implementation. Outbound, each interface method looks up its
 * Java method ID once per instance against class_ref. It then converts the arguments to JNI
 * values, calls the void Java method and frees the local string reference it made. Inbound, each
 * static n_ method turns the raw JNI handles back into managed objects and calls the same
 * interface method on the listener found for the Java receiver. The Get...Handler method next to
 * it builds that method's delegate once and caches it. The constructor and Dispose own the single
 * global class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.DemandOnly {
	/// <summary>
	/// Wraps a Java object that implements ISDemandOnlyInterstitialListener so managed code can call it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/ironsource/mediationsdk/demandOnly/ISDemandOnlyInterstitialListener", DoNotGenerateAcw=true)]
	internal class ISDemandOnlyInterstitialListenerInvoker : global::Java.Lang.Object, ISDemandOnlyInterstitialListener {
		/// <summary>
		/// Global reference to the instance's own class; method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's class handle from _members, not the wrapped object's own class; Validate
		/// checks incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the class_ref taken in the constructor, which is zero again after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps a raw handle to a managed ISDemandOnlyInterstitialListener through the runtime's
		/// object lookup. transfer states whether the caller's reference is taken over, released or
		/// left alone.
		/// </summary>
		public static ISDemandOnlyInterstitialListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISDemandOnlyInterstitialListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type fails before any
		/// peer is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the Java interface throws
			// InvalidCastException naming its actual class, so an invoker never wraps an unrelated
			// object.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ironsource.mediationsdk.demandOnly.ISDemandOnlyInterstitialListener"));
			return handle;
		}

		public ISDemandOnlyInterstitialListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// A global reference stays valid across JNI calls and threads, unlike the local one
			// GetObjectClass returns, so the method-ID lookups of later calls can rely on it.
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The local reference is not needed once the global one exists; keeping it would hold
			// a slot in the current local frame.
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
			// The class reference is released first, then the base releases the wrapped object's
			// own handle.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed clicked calls; null until the getter below first
		/// runs, then reused for the life of the process.
		/// </summary>
		static Delegate? cb_onInterstitialAdClicked_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdClicked_Ljava_lang_String_Handler ()
		{
			// Lazy one-time creation: CreateDelegate wraps n_OnInterstitialAdClicked, and every
			// later request returns that same delegate object.
			if (cb_onInterstitialAdClicked_Ljava_lang_String_ == null)
				cb_onInterstitialAdClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInterstitialAdClicked_Ljava_lang_String_);
			return cb_onInterstitialAdClicked_Ljava_lang_String_;
		}

		static void n_OnInterstitialAdClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the references arrive from Java for the length of this call
			// only, so the lookup neither takes nor frees them.
			ISDemandOnlyInterstitialListener __this = global::Java.Lang.Object.GetObject<ISDemandOnlyInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string before the listener runs, so the
			// listener does not depend on the incoming reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialAdClicked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means not yet looked up.
		/// </summary>
		IntPtr id_onInterstitialAdClicked_Ljava_lang_String_;
		public unsafe void OnInterstitialAdClicked (string? p0)
		{
			// On the first call only, the lookup by name and JNI descriptor
			// "(Ljava/lang/String;)V" (one String argument, void return) must match the Java
			// method exactly, or it fails.
			if (id_onInterstitialAdClicked_Ljava_lang_String_ == IntPtr.Zero)
				id_onInterstitialAdClicked_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onInterstitialAdClicked", "(Ljava/lang/String;)V");
			// NewString creates a new local reference, which must be freed once the Java call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// JNI arguments go in a stack array of JValue, one slot per parameter in declaration
			// order; stackalloc is why the method is unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onInterstitialAdClicked_Ljava_lang_String_, __args);
			// Without this delete, repeated calls from one native frame would pile up local
			// references until that frame ends.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onInterstitialAdClosed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdClosed_Ljava_lang_String_Handler ()
		{
			if (cb_onInterstitialAdClosed_Ljava_lang_String_ == null)
				cb_onInterstitialAdClosed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInterstitialAdClosed_Ljava_lang_String_);
			return cb_onInterstitialAdClosed_Ljava_lang_String_;
		}

		/// <summary>
		/// The receiver is whatever managed object is registered for native__this, such as a
		/// listener implementor, not necessarily an invoker.
		/// </summary>
		static void n_OnInterstitialAdClosed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISDemandOnlyInterstitialListener __this = global::Java.Lang.Object.GetObject<ISDemandOnlyInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialAdClosed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialAdClosed_Ljava_lang_String_;
		public unsafe void OnInterstitialAdClosed (string? p0)
		{
			if (id_onInterstitialAdClosed_Ljava_lang_String_ == IntPtr.Zero)
				id_onInterstitialAdClosed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onInterstitialAdClosed", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onInterstitialAdClosed_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Same caching scheme as the clicked callback, for the two-argument load-failure callback.
		/// </summary>
		static Delegate? cb_onInterstitialAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler ()
		{
			if (cb_onInterstitialAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == null)
				cb_onInterstitialAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnInterstitialAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_);
			return cb_onInterstitialAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		}

		static void n_OnInterstitialAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ISDemandOnlyInterstitialListener __this = global::Java.Lang.Object.GetObject<ISDemandOnlyInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The IronSourceError handle is wrapped without taking its reference; a zero handle
			// yields a null p1.
			global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Logger.IronSourceError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInterstitialAdLoadFailed (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		public unsafe void OnInterstitialAdLoadFailed (string? p0, global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1)
		{
			if (id_onInterstitialAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == IntPtr.Zero)
				id_onInterstitialAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNIEnv.GetMethodID (class_ref, "onInterstitialAdLoadFailed", "(Ljava/lang/String;Lcom/ironsource/mediationsdk/logger/IronSourceError;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// p1 goes by its existing handle with no new reference, so nothing has to be deleted
			// for it; a null p1 reaches Java as a null object.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onInterstitialAdLoadFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_, __args);
			// Only the string's local reference is deleted; p1's handle still belongs to the p1
			// object.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onInterstitialAdOpened_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdOpened_Ljava_lang_String_Handler ()
		{
			if (cb_onInterstitialAdOpened_Ljava_lang_String_ == null)
				cb_onInterstitialAdOpened_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInterstitialAdOpened_Ljava_lang_String_);
			return cb_onInterstitialAdOpened_Ljava_lang_String_;
		}

		static void n_OnInterstitialAdOpened_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISDemandOnlyInterstitialListener __this = global::Java.Lang.Object.GetObject<ISDemandOnlyInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialAdOpened (p0);
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialAdOpened_Ljava_lang_String_;
		public unsafe void OnInterstitialAdOpened (string? p0)
		{
			// Each method keeps its own ID field, so the first call of each method pays for its
			// own lookup.
			if (id_onInterstitialAdOpened_Ljava_lang_String_ == IntPtr.Zero)
				id_onInterstitialAdOpened_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onInterstitialAdOpened", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onInterstitialAdOpened_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onInterstitialAdReady_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdReady_Ljava_lang_String_Handler ()
		{
			if (cb_onInterstitialAdReady_Ljava_lang_String_ == null)
				cb_onInterstitialAdReady_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInterstitialAdReady_Ljava_lang_String_);
			// Returns the cached delegate whether it was just created or made on an earlier
			// request.
			return cb_onInterstitialAdReady_Ljava_lang_String_;
		}

		static void n_OnInterstitialAdReady_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISDemandOnlyInterstitialListener __this = global::Java.Lang.Object.GetObject<ISDemandOnlyInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialAdReady (p0);
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialAdReady_Ljava_lang_String_;
		public unsafe void OnInterstitialAdReady (string? p0)
		{
			// The descriptor takes one String and returns void, so the array below has a single
			// slot.
			if (id_onInterstitialAdReady_Ljava_lang_String_ == IntPtr.Zero)
				id_onInterstitialAdReady_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onInterstitialAdReady", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onInterstitialAdReady_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onInterstitialAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler ()
		{
			if (cb_onInterstitialAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == null)
				cb_onInterstitialAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnInterstitialAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_);
			return cb_onInterstitialAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		}

		static void n_OnInterstitialAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ISDemandOnlyInterstitialListener __this = global::Java.Lang.Object.GetObject<ISDemandOnlyInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// As in the load-failure path, the error object is wrapped with DoNotTransfer; the
			// Java side keeps ownership of its reference.
			global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Logger.IronSourceError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInterstitialAdShowFailed (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		public unsafe void OnInterstitialAdShowFailed (string? p0, global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1)
		{
			if (id_onInterstitialAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == IntPtr.Zero)
				id_onInterstitialAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNIEnv.GetMethodID (class_ref, "onInterstitialAdShowFailed", "(Ljava/lang/String;Lcom/ironsource/mediationsdk/logger/IronSourceError;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// As with load failure, a null p1 is sent as a zero handle and no extra reference is
			// created.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onInterstitialAdShowFailed_Ljava_lang_String_Lcom_ironsource_mediationsdk_logger_IronSourceError_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Ties this invoker to the Java interface name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read it. It is the only static field here with an initializer, so
		/// placing it last does not change when it is set.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/demandOnly/ISDemandOnlyInterstitialListener", typeof (ISDemandOnlyInterstitialListenerInvoker));
	}
}
