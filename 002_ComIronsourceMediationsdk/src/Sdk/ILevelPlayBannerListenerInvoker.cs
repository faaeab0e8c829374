/*
 * Lets managed code call methods on a Java object that implements the banner listener, and lets
 * calls from Java reach a managed listener through static entry points. Construction checks the
 * handle's Java type, then keeps a global reference to the object's own class. Each outgoing call
 * looks up its method ID against that class on first use, packs its argument into a stack buffer
 * and calls the Java method on Handle. Incoming calls go the other way: a static getter builds and
 * caches a delegate over an n_ method, which wraps the raw handles and calls the interface method.
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk {
	/// <summary>
	/// Wraps a Java object that implements LevelPlayBannerListener so managed code can call it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/ironsource/mediationsdk/sdk/LevelPlayBannerListener", DoNotGenerateAcw=true)]
	internal class ILevelPlayBannerListenerInvoker : global::Java.Lang.Object, ILevelPlayBannerListener {
		/// <summary>
		/// Global reference to the instance's own class; method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's Java class, taken from _members; Validate tests handles against it.
		/// Unlike class_ref it is static and belongs to _members, so this class never releases it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared static member table, so every instance resolves peer data through the
		/// same _members object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the instance's own class reference rather than the interface class; after
		/// Dispose this is zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Gets the managed object for a raw handle, typed as the interface; transfer says whether
		/// the caller's reference is handed to the wrapper or stays with the caller.
		/// </summary>
		public static ILevelPlayBannerListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILevelPlayBannerListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type fails before any
		/// peer is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts any class that implements the interface, so a concrete
			// listener class passes; only an object of an unrelated class reaches the throw.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ironsource.mediationsdk.sdk.LevelPlayBannerListener"));
			// The handle comes back unchanged, which lets the check sit inside the
			// base-constructor argument list.
			return handle;
		}

		/// <summary>
		/// The handle must refer to an object implementing the interface, or the constructor throws
		/// InvalidCastException before the base constructor runs.
		/// </summary>
		public ILevelPlayBannerListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// GetObjectClass was called on Handle, so this is the object's concrete class; method
			// IDs found on it apply to this object.
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// Dropping the local reference at once keeps the local-reference table from growing;
			// class_ref alone now keeps the class reachable.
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
			// The base Dispose runs last, after this class has given up what it owns.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cached delegate for the onAdClicked entry point; it is static, so every instance shares
		/// one delegate.
		/// </summary>
		static Delegate? cb_onAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this class calls this getter; its name follows the pattern that the
		/// interstitial interface's Register attributes use to find handler getters by name, so
		/// renaming it can break that link. It builds the delegate on first request and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetOnAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler ()
		{
			if (cb_onAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == null)
				cb_onAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_);
			return cb_onAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		}

		/// <summary>
		/// Entry point for calls from Java: jnienv is the calling thread's environment,
		/// native__this the Java listener object and native_p0 the AdInfo argument.
		/// </summary>
		static void n_OnAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves both references with the Java caller, so the wrappers do not
			// free them; the ! only silences the nullable warning and adds no runtime check.
			ILevelPlayBannerListener __this = global::Java.Lang.Object.GetObject<ILevelPlayBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the interface, so whatever managed object implements the listener
			// receives the call.
			__this.OnAdClicked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, zero until the first OnAdClicked call; it is resolved
		/// against class_ref, not against the interface class.
		/// </summary>
		IntPtr id_onAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		public unsafe void OnAdClicked (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			// First call only: GetMethodID resolves onAdClicked with a signature of one AdInfo
			// argument and a void result; later calls reuse the stored ID.
			if (id_onAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdClicked", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			// One JValue per Java parameter; stackalloc keeps the buffer on the stack, and it is
			// gone once the method returns.
			JValue* __args = stackalloc JValue [1];
			// A null p0 becomes IntPtr.Zero, so the Java method receives null; otherwise the
			// object's own JNI handle is passed.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the Java method on the wrapped object's Handle with the one-element argument
			// buffer.
			JNIEnv.CallVoidMethod (Handle, id_onAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		static Delegate? cb_onAdLeftApplication_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as the onAdClicked getter, here over n_OnAdLeftApplication.
		/// </summary>
		static Delegate GetOnAdLeftApplication_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler ()
		{
			if (cb_onAdLeftApplication_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == null)
				cb_onAdLeftApplication_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLeftApplication_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_);
			return cb_onAdLeftApplication_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		}

		/// <summary>
		/// Java-to-managed path for onAdLeftApplication; it wraps the handles without taking
		/// ownership of them and forwards to the interface method.
		/// </summary>
		static void n_OnAdLeftApplication_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILevelPlayBannerListener __this = global::Java.Lang.Object.GetObject<ILevelPlayBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdLeftApplication (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdLeftApplication_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		/// <summary>
		/// Managed-to-Java path: the first call resolves the method ID, then each call passes p0,
		/// or zero for null, to the Java object.
		/// </summary>
		public unsafe void OnAdLeftApplication (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			if (id_onAdLeftApplication_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdLeftApplication_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdLeftApplication", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdLeftApplication_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		static Delegate? cb_onAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
#pragma warning disable 0169
		static Delegate GetOnAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler ()
		{
			// Unlike the other banner callbacks this one carries an IronSourceError rather than an
			// AdInfo, yet the delegate type is the same, since both arrive as a single object
			// handle.
			if (cb_onAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == null)
				cb_onAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_);
			return cb_onAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		}

		static void n_OnAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILevelPlayBannerListener __this = global::Java.Lang.Object.GetObject<ILevelPlayBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped as IronSourceError, matching the Java signature used in
			// OnAdLoadFailed below.
			global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Logger.IronSourceError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdLoadFailed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		public unsafe void OnAdLoadFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0)
		{
			if (id_onAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == IntPtr.Zero)
				id_onAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNIEnv.GetMethodID (class_ref, "onAdLoadFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_, __args);
		}

		static Delegate? cb_onAdLoaded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
#pragma warning disable 0169
		static Delegate GetOnAdLoaded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler ()
		{
			// Delegate over n_OnAdLoaded, created on the first request and returned from the
			// static field after that.
			if (cb_onAdLoaded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == null)
				cb_onAdLoaded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLoaded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_);
			return cb_onAdLoaded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		}

		static void n_OnAdLoaded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the Java listener and its AdInfo argument; neither reference is taken over
			// from the caller.
			ILevelPlayBannerListener __this = global::Java.Lang.Object.GetObject<ILevelPlayBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdLoaded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdLoaded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		public unsafe void OnAdLoaded (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			if (id_onAdLoaded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdLoaded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdLoaded", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdLoaded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		static Delegate? cb_onAdScreenDismissed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
#pragma warning disable 0169
		static Delegate GetOnAdScreenDismissed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler ()
		{
			// Delegate over n_OnAdScreenDismissed, cached in the static field after first
			// creation.
			if (cb_onAdScreenDismissed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == null)
				cb_onAdScreenDismissed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdScreenDismissed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_);
			return cb_onAdScreenDismissed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		}

		static void n_OnAdScreenDismissed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILevelPlayBannerListener __this = global::Java.Lang.Object.GetObject<ILevelPlayBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the dismissal to the managed listener with the wrapped AdInfo.
			__this.OnAdScreenDismissed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdScreenDismissed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		public unsafe void OnAdScreenDismissed (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			if (id_onAdScreenDismissed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdScreenDismissed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdScreenDismissed", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdScreenDismissed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		static Delegate? cb_onAdScreenPresented_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
#pragma warning disable 0169
		static Delegate GetOnAdScreenPresented_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler ()
		{
			// Delegate over n_OnAdScreenPresented, built on first request and then reused.
			if (cb_onAdScreenPresented_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == null)
				cb_onAdScreenPresented_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdScreenPresented_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_);
			return cb_onAdScreenPresented_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		}

		static void n_OnAdScreenPresented_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILevelPlayBannerListener __this = global::Java.Lang.Object.GetObject<ILevelPlayBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the presentation event with the wrapped AdInfo to the managed listener.
			__this.OnAdScreenPresented (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdScreenPresented_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		public unsafe void OnAdScreenPresented (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			if (id_onAdScreenPresented_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdScreenPresented_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdScreenPresented", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdScreenPresented_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		/// <summary>
		/// Member table for the Java interface; static field initializers run before any static
		/// member is used, so java_class_ref can read it even though it is declared last.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/sdk/LevelPlayBannerListener", typeof (ILevelPlayBannerListenerInvoker));
	}
}
