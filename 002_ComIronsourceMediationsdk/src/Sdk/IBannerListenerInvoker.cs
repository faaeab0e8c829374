/*
 * Lets C# code hold a Java object that implements the banner listener interface and call it as an
 * IBannerListener. Construction first checks the handle's type, then keeps the object's concrete
 * Java class in a global reference. Each outgoing call looks up its method ID on that class the
 * first time, caches it in an instance field, and calls through JNI. The static n_ callbacks work
 * in reverse, turning a Java call into a call on the managed IBannerListener peer. Dispose frees
 * the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Ironsource.Mediationsdk.Logger;

namespace Com.Ironsource.Mediationsdk.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ironsource.mediationsdk.sdk']/interface[@name='BannerListener']"
	[global::Android.Runtime.Register ("com/ironsource/mediationsdk/sdk/BannerListener", DoNotGenerateAcw=true)]
	internal class IBannerListenerInvoker : global::Java.Lang.Object, IBannerListener {

		/// <summary>
		/// Member table keyed to the interface type itself rather than to any implementing class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/sdk/BannerListener", typeof (IBannerListenerInvoker));

		/// <summary>
		/// Class reference of the interface, which Validate uses to test incoming handles.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the other wrappers, the threshold here is the concrete class of this particular
		/// instance, captured in the constructor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Wraps a Java handle as an IBannerListener, with transfer saying whether ownership of the
		/// handle passes to the result.
		/// </summary>
		public static IBannerListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBannerListener> (handle, transfer);
		}
        /// <summary>
        /// Runs as the base constructor argument. A handle whose object does not implement the
        /// interface therefore throws InvalidCastException, naming its actual Java class, before
        /// any wrapper state exists.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(
                    $"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.ironsource.mediationsdk.sdk.BannerListener'.");
            return handle;
        }
        public IBannerListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame. It is promoted to a global reference for the wrapper's lifetime, and the
            // local one is deleted at once.
            var local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once and then zeroes the field, so a second
			// Dispose skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cached delegate for onBannerAdClicked, created on first request and reused after that.
		/// </summary>
		static Delegate? cb_onBannerAdClicked;
#pragma warning disable 0169
		static Delegate GetOnBannerAdClickedHandler ()
		{
			if (cb_onBannerAdClicked == null)
				cb_onBannerAdClicked = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnBannerAdClicked));
			return cb_onBannerAdClicked;
		}

		/// <summary>
		/// Java calling onBannerAdClicked() on a managed listener arrives here. The target is found
		/// from the this-reference without taking ownership, and the interface method is called on
		/// it.
		/// </summary>
		static void n_OnBannerAdClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Sdk.IBannerListener? __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Sdk.IBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBannerAdClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onBannerAdClicked. It is zero until first use and is then looked up on the
		/// concrete class.
		/// </summary>
		IntPtr id_onBannerAdClicked;
		public void OnBannerAdClicked ()
		{
			if (id_onBannerAdClicked == IntPtr.Zero)
				id_onBannerAdClicked = JNIEnv.GetMethodID (class_ref, "onBannerAdClicked", "()V");
			// "()V" means no arguments and no return value, and the call goes to the wrapped Java
			// object.
			JNIEnv.CallVoidMethod (Handle, id_onBannerAdClicked);
		}

		static Delegate? cb_onBannerAdLeftApplication;
#pragma warning disable 0169
		static Delegate GetOnBannerAdLeftApplicationHandler ()
		{
			if (cb_onBannerAdLeftApplication == null)
				cb_onBannerAdLeftApplication = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnBannerAdLeftApplication));
			return cb_onBannerAdLeftApplication;
		}

		static void n_OnBannerAdLeftApplication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Sdk.IBannerListener? __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Sdk.IBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBannerAdLeftApplication ();
		}
#pragma warning restore 0169

		IntPtr id_onBannerAdLeftApplication;
		/// <summary>
		/// Same lazy lookup-then-call pattern as OnBannerAdClicked. The ID is kept per instance
		/// because class_ref can differ between implementing classes.
		/// </summary>
		public void OnBannerAdLeftApplication ()
		{
			if (id_onBannerAdLeftApplication == IntPtr.Zero)
				id_onBannerAdLeftApplication = JNIEnv.GetMethodID (class_ref, "onBannerAdLeftApplication", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBannerAdLeftApplication);
		}

		static Delegate? cb_onBannerAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
#pragma warning disable 0169
		static Delegate GetOnBannerAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler ()
		{
			if (cb_onBannerAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == null)
				cb_onBannerAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnBannerAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_));
			return cb_onBannerAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		}

		/// <summary>
		/// Both the listener and the error argument are wrapped without taking ownership of the
		/// incoming references before the interface method runs.
		/// </summary>
		static void n_OnBannerAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ironsource.Mediationsdk.Sdk.IBannerListener? __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Sdk.IBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Logger.IronSourceError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBannerAdLoadFailed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onBannerAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		public unsafe void OnBannerAdLoadFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p0)
		{
			if (id_onBannerAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == IntPtr.Zero)
				id_onBannerAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNIEnv.GetMethodID (class_ref, "onBannerAdLoadFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V");
			// One JValue slot carries the error object's reference into the Java call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onBannerAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_, __args);
		}

		static Delegate? cb_onBannerAdLoaded;
#pragma warning disable 0169
		static Delegate GetOnBannerAdLoadedHandler ()
		{
			if (cb_onBannerAdLoaded == null)
				cb_onBannerAdLoaded = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnBannerAdLoaded));
			return cb_onBannerAdLoaded;
		}

		static void n_OnBannerAdLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Sdk.IBannerListener? __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Sdk.IBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBannerAdLoaded ();
		}
#pragma warning restore 0169

		IntPtr id_onBannerAdLoaded;
		/// <summary>
		/// Same cached-ID pattern, for onBannerAdLoaded().
		/// </summary>
		public void OnBannerAdLoaded ()
		{
			if (id_onBannerAdLoaded == IntPtr.Zero)
				id_onBannerAdLoaded = JNIEnv.GetMethodID (class_ref, "onBannerAdLoaded", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBannerAdLoaded);
		}

		static Delegate? cb_onBannerAdScreenDismissed;
#pragma warning disable 0169
		static Delegate GetOnBannerAdScreenDismissedHandler ()
		{
			if (cb_onBannerAdScreenDismissed == null)
				cb_onBannerAdScreenDismissed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnBannerAdScreenDismissed));
			return cb_onBannerAdScreenDismissed;
		}

		static void n_OnBannerAdScreenDismissed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Sdk.IBannerListener? __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Sdk.IBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBannerAdScreenDismissed ();
		}
#pragma warning restore 0169

		IntPtr id_onBannerAdScreenDismissed;
		public void OnBannerAdScreenDismissed ()
		{
			if (id_onBannerAdScreenDismissed == IntPtr.Zero)
				id_onBannerAdScreenDismissed = JNIEnv.GetMethodID (class_ref, "onBannerAdScreenDismissed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBannerAdScreenDismissed);
		}

		static Delegate? cb_onBannerAdScreenPresented;
#pragma warning disable 0169
		static Delegate GetOnBannerAdScreenPresentedHandler ()
		{
			if (cb_onBannerAdScreenPresented == null)
				cb_onBannerAdScreenPresented = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnBannerAdScreenPresented));
			return cb_onBannerAdScreenPresented;
		}

		static void n_OnBannerAdScreenPresented (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Sdk.IBannerListener? __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Sdk.IBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBannerAdScreenPresented ();
		}
#pragma warning restore 0169

		IntPtr id_onBannerAdScreenPresented;
		/// <summary>
		/// Same cached-ID pattern again, for onBannerAdScreenPresented(), and
		/// OnBannerAdScreenDismissed above works the same way.
		/// </summary>
		public void OnBannerAdScreenPresented ()
		{
			if (id_onBannerAdScreenPresented == IntPtr.Zero)
				id_onBannerAdScreenPresented = JNIEnv.GetMethodID (class_ref, "onBannerAdScreenPresented", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBannerAdScreenPresented);
		}
	}
}
