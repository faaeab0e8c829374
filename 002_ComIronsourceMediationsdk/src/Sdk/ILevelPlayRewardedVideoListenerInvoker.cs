/*
 * Lets managed code call a Java object that implements the rewarded-video listener interface, and
 * lets Java call back into a managed implementation of it. The constructor checks the handle's
 * Java type through Validate, then keeps a global reference to the object's own class. Each
 * outgoing method looks up its Java method ID against that class on first use, caches it in a
 * per-instance field, packs any arguments as JValues and calls the Java method on Handle. For
 * OnAdAvailable and OnAdUnavailable, a static Get…Handler builds a delegate once to an n_ method,
 * which maps the incoming JNI handles back to managed objects and calls the interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk {
	/// <summary>
	/// Wraps a Java object that implements LevelPlayRewardedVideoListener so managed code can call it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/ironsource/mediationsdk/sdk/LevelPlayRewardedVideoListener", DoNotGenerateAcw=true)]
	internal class ILevelPlayRewardedVideoListenerInvoker : global::Java.Lang.Object, ILevelPlayRewardedVideoListener {
		/// <summary>
		/// Global reference to the instance's own class; method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The listener interface class held by _members, not the instance's class: Validate tests
		/// handles against it, while method IDs are looked up through class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base class the shared _members, so JNI member lookups are tied to the listener
		/// interface type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The instance's concrete Java class as kept in class_ref; after Dispose this reads zero.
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
		/// Returns the managed peer for a Java handle; transfer tells whether the wrapper takes
		/// over the reference passed in or leaves it to the caller.
		/// </summary>
		public static ILevelPlayRewardedVideoListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILevelPlayRewardedVideoListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type fails before any
		/// peer is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// An object that is not an instance of the listener interface raises
			// InvalidCastException, and the message names the object's actual Java class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ironsource.mediationsdk.sdk.LevelPlayRewardedVideoListener"));
			return handle;
		}

		/// <summary>
		/// After Validate passes, the base constructor wraps the handle as transfer directs, and
		/// only then is Handle set for the GetObjectClass call below.
		/// </summary>
		public ILevelPlayRewardedVideoListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// Unlike the local reference, a global one stays valid after this call returns, so
			// every later GetMethodID on class_ref can use it.
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// Deleting the local reference at once keeps it from lingering in the current local
			// frame.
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
			// The class reference is released first; the base class then disposes of the object's
			// own handle.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Delegate cache shared by all instances: null until the handler below first runs, then
		/// returned as is.
		/// </summary>
		static Delegate? cb_onAdAvailable_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first call only; the cast to _JniMarshal_PPL_V fits
		/// n_OnAdAvailable's three IntPtr parameters and void return.
		/// </summary>
		static Delegate GetOnAdAvailable_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_Handler ()
		{
			if (cb_onAdAvailable_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == null)
				cb_onAdAvailable_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdAvailable_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_);
			return cb_onAdAvailable_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		}

		/// <summary>
		/// Entry point from Java: maps native__this and native_p0 to managed objects without taking
		/// ownership of either reference, then forwards to the managed listener's OnAdAvailable.
		/// </summary>
		static void n_OnAdAvailable_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILevelPlayRewardedVideoListener __this = global::Java.Lang.Object.GetObject<ILevelPlayRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdAvailable (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onAdAvailable_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		/// <summary>
		/// Looks up onAdAvailable(AdInfo) against class_ref once, then calls it on Handle with p0
		/// as the single argument; a null p0 is passed as a Java null.
		/// </summary>
		public unsafe void OnAdAvailable (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			if (id_onAdAvailable_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdAvailable_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdAvailable", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			// stackalloc keeps the one-element argument array on the stack for the length of the
			// call, which is why the method is marked unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdAvailable_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		static Delegate? cb_onAdUnavailable;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, build-once pattern as the OnAdAvailable handler, with _JniMarshal_PP_V for a
		/// method that takes only the environment and the receiver.
		/// </summary>
		static Delegate GetOnAdUnavailableHandler ()
		{
			if (cb_onAdUnavailable == null)
				cb_onAdUnavailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAdUnavailable);
			return cb_onAdUnavailable;
		}

		/// <summary>
		/// With no arguments besides the receiver, only native__this is mapped; ownership of that
		/// reference stays with the caller.
		/// </summary>
		static void n_OnAdUnavailable (IntPtr jnienv, IntPtr native__this)
		{
			ILevelPlayRewardedVideoListener __this = global::Java.Lang.Object.GetObject<ILevelPlayRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdUnavailable ();
		}
#pragma warning restore 0169

		IntPtr id_onAdUnavailable;
		/// <summary>
		/// Uses the CallVoidMethod overload without an argument array, since the Java method has no
		/// parameters.
		/// </summary>
		public void OnAdUnavailable ()
		{
			if (id_onAdUnavailable == IntPtr.Zero)
				id_onAdUnavailable = JNIEnv.GetMethodID (class_ref, "onAdUnavailable", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onAdUnavailable);
		}

		// The members inherited from LevelPlayRewardedVideoBaseListener, called the same way.
		IntPtr id_onAdClicked_Lcom_ironsource_mediationsdk_model_Placement_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		/// <summary>
		/// Two arguments, Placement then AdInfo, are packed in the order the JNI signature lists
		/// them; each null goes through as a Java null.
		/// </summary>
		public unsafe void OnAdClicked (global::Com.Ironsource.Mediationsdk.Model.Placement p0, global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p1)
		{
			if (id_onAdClicked_Lcom_ironsource_mediationsdk_model_Placement_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdClicked_Lcom_ironsource_mediationsdk_model_Placement_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdClicked", "(Lcom/ironsource/mediationsdk/model/Placement;Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdClicked_Lcom_ironsource_mediationsdk_model_Placement_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		IntPtr id_onAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		/// <summary>
		/// Same single-AdInfo pattern as OnAdAvailable, aimed at onAdClosed.
		/// </summary>
		public unsafe void OnAdClosed (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			if (id_onAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdClosed", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdClosed_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		IntPtr id_onAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		/// <summary>
		/// Same single-AdInfo pattern, aimed at onAdOpened.
		/// </summary>
		public unsafe void OnAdOpened (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			if (id_onAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdOpened", "(Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdOpened_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		IntPtr id_onAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		/// <summary>
		/// Placement goes in slot 0 and AdInfo in slot 1; swapping them would hand Java objects of
		/// the wrong type for the signature.
		/// </summary>
		public unsafe void OnAdRewarded (global::Com.Ironsource.Mediationsdk.Model.Placement p0, global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p1)
		{
			if (id_onAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdRewarded", "(Lcom/ironsource/mediationsdk/model/Placement;Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		IntPtr id_onAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_;
		/// <summary>
		/// IronSourceError in slot 0 and AdInfo in slot 1, matching the signature string passed to
		/// GetMethodID.
		/// </summary>
		public unsafe void OnAdShowFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0, global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p1)
		{
			if (id_onAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ == IntPtr.Zero)
				id_onAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_ = JNIEnv.GetMethodID (class_ref, "onAdShowFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Lcom_ironsource_mediationsdk_adunit_adapter_utility_AdInfo_, __args);
		}

		/// <summary>
		/// Ties the Java interface name to this invoker type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from this one object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/sdk/LevelPlayRewardedVideoListener", typeof (ILevelPlayRewardedVideoListenerInvoker));
	}
}
