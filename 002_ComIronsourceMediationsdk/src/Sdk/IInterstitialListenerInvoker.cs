/*
 * Bridges the Java InterstitialListener interface in both directions for seven callbacks: click,
 * close, load failure, open, ready, show failure and show success. Managed calls go through the
 * OnInterstitialAd methods, each of which looks up its Java method ID against the per-instance
 * class reference on first use and then calls it on the wrapped handle. Java calls arrive at the
 * static n_ methods, exposed by the delegate getters, which resolve the managed listener and any
 * IronSourceError argument and forward the call. Construction validates the handle's type and
 * takes a global class reference that Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk {
	/// <summary>
	/// Wraps a Java object that implements InterstitialListener so managed code can call it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/ironsource/mediationsdk/sdk/InterstitialListener", DoNotGenerateAcw=true)]
	internal class IInterstitialListenerInvoker : global::Java.Lang.Object, IInterstitialListener {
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
		public static IInterstitialListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInterstitialListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type fails before any
		/// peer is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf against the interface class accepts any Java class that implements
			// InterstitialListener; the message names the actual class found.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ironsource.mediationsdk.sdk.InterstitialListener"));
			return handle;
		}

		/// <summary>
		/// Validate runs first, then the base constructor sets Handle, which GetObjectClass below
		/// reads.
		/// </summary>
		public IInterstitialListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// A global reference outlives the current JNI frame, so every later method-ID lookup
			// can use it.
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Frees the global class reference once; a second Dispose finds it zero.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Deleting before zeroing makes Dispose safe to repeat; a later lookup would then see
			// a zero class.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of onInterstitialAdClicked, built by the
		/// getter below.
		/// </summary>
		static Delegate? cb_onInterstitialAdClicked;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdClickedHandler ()
		{
			// Built on first request and reused afterwards; the same lazy pattern holds for every
			// callback below.
			if (cb_onInterstitialAdClicked == null)
				cb_onInterstitialAdClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInterstitialAdClicked);
			return cb_onInterstitialAdClicked;
		}

		/// <summary>
		/// Entry point Java calls; the this handle is borrowed, so DoNotTransfer leaves its
		/// ownership with JNI.
		/// </summary>
		static void n_OnInterstitialAdClicked (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed listener behind the Java object; the null-forgiving operator
			// assumes a peer exists.
			IInterstitialListener __this = global::Java.Lang.Object.GetObject<IInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInterstitialAdClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onInterstitialAdClicked;
		public void OnInterstitialAdClicked ()
		{
			if (id_onInterstitialAdClicked == IntPtr.Zero)
				id_onInterstitialAdClicked = JNIEnv.GetMethodID (class_ref, "onInterstitialAdClicked", "()V");
			// Handle is the wrapped Java object, so the call dispatches to its own
			// onInterstitialAdClicked.
			JNIEnv.CallVoidMethod (Handle, id_onInterstitialAdClicked);
		}

		/// <summary>
		/// Close callback: same delegate caching and forwarding as the click callback.
		/// </summary>
		static Delegate? cb_onInterstitialAdClosed;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdClosedHandler ()
		{
			if (cb_onInterstitialAdClosed == null)
				cb_onInterstitialAdClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInterstitialAdClosed);
			return cb_onInterstitialAdClosed;
		}

		static void n_OnInterstitialAdClosed (IntPtr jnienv, IntPtr native__this)
		{
			IInterstitialListener __this = global::Java.Lang.Object.GetObject<IInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInterstitialAdClosed ();
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialAdClosed;
		/// <summary>
		/// Looks up onInterstitialAdClosed with no arguments on first use, then calls it on the
		/// wrapped object.
		/// </summary>
		public void OnInterstitialAdClosed ()
		{
			if (id_onInterstitialAdClosed == IntPtr.Zero)
				id_onInterstitialAdClosed = JNIEnv.GetMethodID (class_ref, "onInterstitialAdClosed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onInterstitialAdClosed);
		}

		/// <summary>
		/// Load-failure callback; its marshal shape carries env, this and one object argument.
		/// </summary>
		static Delegate? cb_onInterstitialAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler ()
		{
			if (cb_onInterstitialAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == null)
				cb_onInterstitialAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInterstitialAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_);
			return cb_onInterstitialAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		}

		static void n_OnInterstitialAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IInterstitialListener __this = global::Java.Lang.Object.GetObject<IInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The error handle is borrowed; GetObject wraps it in an IronSourceError peer without
			// taking ownership.
			global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Logger.IronSourceError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInterstitialAdLoadFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance; the signature passed to GetMethodID must match the Java method
		/// exactly or the lookup fails.
		/// </summary>
		IntPtr id_onInterstitialAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		public unsafe void OnInterstitialAdLoadFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0)
		{
			if (id_onInterstitialAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == IntPtr.Zero)
				id_onInterstitialAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNIEnv.GetMethodID (class_ref, "onInterstitialAdLoadFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V");
			JValue* __args = stackalloc JValue [1];
			// A null error passes a null reference to Java instead of dereferencing p0.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onInterstitialAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_, __args);
		}

		/// <summary>
		/// Open callback: same caching and forwarding as the no-argument callbacks above.
		/// </summary>
		static Delegate? cb_onInterstitialAdOpened;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdOpenedHandler ()
		{
			if (cb_onInterstitialAdOpened == null)
				cb_onInterstitialAdOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInterstitialAdOpened);
			return cb_onInterstitialAdOpened;
		}

		static void n_OnInterstitialAdOpened (IntPtr jnienv, IntPtr native__this)
		{
			IInterstitialListener __this = global::Java.Lang.Object.GetObject<IInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInterstitialAdOpened ();
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialAdOpened;
		public void OnInterstitialAdOpened ()
		{
			if (id_onInterstitialAdOpened == IntPtr.Zero)
				id_onInterstitialAdOpened = JNIEnv.GetMethodID (class_ref, "onInterstitialAdOpened", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onInterstitialAdOpened);
		}

		/// <summary>
		/// Ready callback: same pattern as the no-argument callbacks above.
		/// </summary>
		static Delegate? cb_onInterstitialAdReady;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdReadyHandler ()
		{
			if (cb_onInterstitialAdReady == null)
				cb_onInterstitialAdReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInterstitialAdReady);
			return cb_onInterstitialAdReady;
		}

		static void n_OnInterstitialAdReady (IntPtr jnienv, IntPtr native__this)
		{
			IInterstitialListener __this = global::Java.Lang.Object.GetObject<IInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInterstitialAdReady ();
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialAdReady;
		public void OnInterstitialAdReady ()
		{
			if (id_onInterstitialAdReady == IntPtr.Zero)
				id_onInterstitialAdReady = JNIEnv.GetMethodID (class_ref, "onInterstitialAdReady", "()V");
			// The cached ID is reused on every later call, so only the first call pays for the
			// lookup.
			JNIEnv.CallVoidMethod (Handle, id_onInterstitialAdReady);
		}

		/// <summary>
		/// Show-failure callback; like load failure it takes one IronSourceError argument.
		/// </summary>
		static Delegate? cb_onInterstitialAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler ()
		{
			if (cb_onInterstitialAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == null)
				cb_onInterstitialAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInterstitialAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_);
			return cb_onInterstitialAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		}

		static void n_OnInterstitialAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IInterstitialListener __this = global::Java.Lang.Object.GetObject<IInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The borrowed error handle becomes an IronSourceError peer before the managed
			// listener is called.
			global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Logger.IronSourceError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInterstitialAdShowFailed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		public unsafe void OnInterstitialAdShowFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0)
		{
			if (id_onInterstitialAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == IntPtr.Zero)
				id_onInterstitialAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNIEnv.GetMethodID (class_ref, "onInterstitialAdShowFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V");
			JValue* __args = stackalloc JValue [1];
			// A null error passes a null reference to Java.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onInterstitialAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_, __args);
		}

		/// <summary>
		/// Show-success callback, the last of the seven, with the same no-argument pattern.
		/// </summary>
		static Delegate? cb_onInterstitialAdShowSucceeded;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdShowSucceededHandler ()
		{
			if (cb_onInterstitialAdShowSucceeded == null)
				cb_onInterstitialAdShowSucceeded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInterstitialAdShowSucceeded);
			return cb_onInterstitialAdShowSucceeded;
		}

		static void n_OnInterstitialAdShowSucceeded (IntPtr jnienv, IntPtr native__this)
		{
			IInterstitialListener __this = global::Java.Lang.Object.GetObject<IInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInterstitialAdShowSucceeded ();
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialAdShowSucceeded;
		public void OnInterstitialAdShowSucceeded ()
		{
			if (id_onInterstitialAdShowSucceeded == IntPtr.Zero)
				id_onInterstitialAdShowSucceeded = JNIEnv.GetMethodID (class_ref, "onInterstitialAdShowSucceeded", "()V");
			// Calls onInterstitialAdShowSucceeded on the wrapped Java object using the cached ID.
			JNIEnv.CallVoidMethod (Handle, id_onInterstitialAdShowSucceeded);
		}

		/// <summary>
		/// Member table for the InterstitialListener interface; java_class_ref, and so Validate,
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/sdk/InterstitialListener", typeof (IInterstitialListenerInvoker));
	}
}
