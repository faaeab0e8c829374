/*
 * Lets managed code call methods on a Java object that implements the interstitial listener, and
 * lets calls from Java reach a managed listener through static entry points. The constructor
 * rejects handles of the wrong Java type, then keeps a global reference to the object's own class,
 * which every method ID lookup uses. Outgoing calls resolve their method ID on first use, pack
 * arguments into a stack buffer and call the Java method on Handle. Incoming calls go through a
 * cached delegate over an n_ method that wraps the raw handles and calls the interface method.
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk {
	/// <summary>
	/// Wraps a Java object that implements LevelPlayInterstitialListener so managed code can call it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/ironsource/mediationsdk/sdk/LevelPlayInterstitialListener", DoNotGenerateAcw=true)]
	internal class ILevelPlayInterstitialListenerInvoker : global::Java.Lang.Object, ILevelPlayInterstitialListener {
		/// <summary>
		/// Global reference to the instance's own class; method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's Java class, read from _members and used only by Validate; it is static
		/// and never released by this class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Every instance reports the same static member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The per-instance class reference, which becomes zero after Dispose.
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
		/// Returns the managed object for a raw handle as the interface type; transfer states who
		/// owns the incoming reference afterwards.
		/// </summary>
		public static ILevelPlayInterstitialListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILevelPlayInterstitialListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type fails before any
		/// peer is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Accepts any object whose class implements the interface; any other object ends in
			// InvalidCastException naming its actual class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ironsource.mediationsdk.sdk.LevelPlayInterstitialListener"));
			// Returned unchanged so the check can run inside the base-constructor argument list.
			return handle;
		}

		/// <summary>
		/// The handle must refer to an object implementing the interface; otherwise construction
		/// fails before the base constructor runs.
		/// </summary>
		public ILevelPlayInterstitialListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// The class comes from Handle, so it is the object's concrete class, and method IDs
			// looked up on it fit this object.
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// Only the global reference stays; the local one is dropped at once so it does not
			// hold a slot in the local-reference table.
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
			// The base Dispose runs after this class has released its class reference.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Delegate for the onAdClicked entry point, shared by all instances through the static
		/// field.
		/// </summary>
		static Delegate? cb_onAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the interface's Register attribute for OnAdClicked, so this exact name is what
		/// connects the Java method to n_OnAdClicked; it builds the delegate on first request and
		/// then returns the cached one.
		/// </summary>
		static Delegate GetOnAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler ()
		{
			if (cb_onAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == null)
				cb_onAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_);
			return cb_onAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		}

		/// <summary>
		/// Called from Java with the environment pointer, the Java listener object and the AdInfo
		/// argument as raw handles.
		/// </summary>
		static void n_OnAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves both references with the Java caller; the ! only quiets the
			// nullable warning and adds no runtime check.
			ILevelPlayInterstitialListener __this = global::Java.Lang.Object.GetObject<ILevelPlayInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the interface to whichever managed object implements the
			// listener.
			__this.OnAdClicked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onAdClicked method ID, zero until the first call.
		/// </summary>
		IntPtr id_onAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		public unsafe void OnAdClicked (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			// Only the first call pays for GetMethodID; the signature string must match the one in
			// the interface's Register attribute.
			if (id_onAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdClicked", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			// One JValue per Java parameter, held on the stack for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			// A null p0 is sent as IntPtr.Zero, which Java sees as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the Java method on the wrapped object's Handle with the prepared argument
			// buffer.
			JNIEnv.CallVoidMethod (Handle, id_onAdClicked_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		static Delegate? cb_onAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as the onAdClicked getter, here over n_OnAdClosed.
		/// </summary>
		static Delegate GetOnAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler ()
		{
			if (cb_onAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == null)
				cb_onAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_);
			return cb_onAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		}

		static void n_OnAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the Java listener and its AdInfo without taking over their references, then
			// forwards the close event.
			ILevelPlayInterstitialListener __this = global::Java.Lang.Object.GetObject<ILevelPlayInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdClosed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		public unsafe void OnAdClosed (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			// Resolves onAdClosed against the object's own class on the first call only.
			if (id_onAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdClosed", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		static Delegate? cb_onAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
#pragma warning disable 0169
		static Delegate GetOnAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler ()
		{
			// The failure callback shares the single-handle delegate type; only the wrapped
			// argument type differs.
			if (cb_onAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == null)
				cb_onAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_);
			return cb_onAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		}

		static void n_OnAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILevelPlayInterstitialListener __this = global::Java.Lang.Object.GetObject<ILevelPlayInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped as IronSourceError, matching the signature OnAdLoadFailed
			// uses below.
			global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Logger.IronSourceError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdLoadFailed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		public unsafe void OnAdLoadFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0)
		{
			// The signature names IronSourceError; a mismatch with the Java declaration would
			// leave GetMethodID without a method to find.
			if (id_onAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == IntPtr.Zero)
				id_onAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNIEnv.GetMethodID (class_ref, "onAdLoadFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_, __args);
		}

		static Delegate? cb_onAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
#pragma warning disable 0169
		static Delegate GetOnAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler ()
		{
			// Delegate over n_OnAdOpened, built on first request and reused after that.
			if (cb_onAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == null)
				cb_onAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_);
			return cb_onAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		}

		static void n_OnAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILevelPlayInterstitialListener __this = global::Java.Lang.Object.GetObject<ILevelPlayInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the open event with the wrapped AdInfo.
			__this.OnAdOpened (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		public unsafe void OnAdOpened (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			// Looks up onAdOpened once per instance and caches the ID in the field above.
			if (id_onAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdOpened", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		static Delegate? cb_onAdReady_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
#pragma warning disable 0169
		static Delegate GetOnAdReady_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler ()
		{
			// Delegate over n_OnAdReady, cached in the static field after first creation.
			if (cb_onAdReady_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == null)
				cb_onAdReady_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdReady_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_);
			return cb_onAdReady_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		}

		static void n_OnAdReady_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILevelPlayInterstitialListener __this = global::Java.Lang.Object.GetObject<ILevelPlayInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the ready event to the managed listener.
			__this.OnAdReady (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdReady_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		public unsafe void OnAdReady (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			// Resolves onAdReady on first use; p0 is then passed as a single handle.
			if (id_onAdReady_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdReady_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdReady", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdReady_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		static Delegate? cb_onAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
#pragma warning disable 0169
		static Delegate GetOnAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler ()
		{
			// The two-argument callback needs a different delegate type, one taking four IntPtr
			// values, to match n_OnAdShowFailed.
			if (cb_onAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == null)
				cb_onAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_);
			return cb_onAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		}

		/// <summary>
		/// Receives two object handles, the error first and the ad info second, in the order of the
		/// Java signature.
		/// </summary>
		static void n_OnAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ILevelPlayInterstitialListener __this = global::Java.Lang.Object.GetObject<ILevelPlayInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Logger.IronSourceError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are wrapped the same way; neither reference is taken over from the
			// Java caller.
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p1 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdShowFailed (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		public unsafe void OnAdShowFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0, global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p1)
		{
			// The signature lists IronSourceError before AdInfo; the Java argument order follows
			// it.
			if (id_onAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdShowFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			// Two slots, one per parameter, in signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Each argument is null-checked on its own: p0 set and p1 null gives the buffer p0's
			// handle, then zero.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls the two-argument Java method with both slots of the buffer.
			JNIEnv.CallVoidMethod (Handle, id_onAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		static Delegate? cb_onAdShowSucceeded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
#pragma warning disable 0169
		static Delegate GetOnAdShowSucceeded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler ()
		{
			// Delegate over n_OnAdShowSucceeded, built once on first request and then reused.
			if (cb_onAdShowSucceeded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == null)
				cb_onAdShowSucceeded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdShowSucceeded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_);
			return cb_onAdShowSucceeded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		}

		static void n_OnAdShowSucceeded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILevelPlayInterstitialListener __this = global::Java.Lang.Object.GetObject<ILevelPlayInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the show-succeeded event with the wrapped AdInfo.
			__this.OnAdShowSucceeded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdShowSucceeded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		public unsafe void OnAdShowSucceeded (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			// Resolves onAdShowSucceeded on first use, like the other single-AdInfo callbacks.
			if (id_onAdShowSucceeded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdShowSucceeded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdShowSucceeded", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdShowSucceeded_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		/// <summary>
		/// Member table for the Java interface; static initialization completes before any static
		/// member is used, so java_class_ref can read it even though it is declared last.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/sdk/LevelPlayInterstitialListener", typeof (ILevelPlayInterstitialListenerInvoker));
	}
}
