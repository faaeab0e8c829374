/*
 * Lets .NET code call a Java object that implements the rewarded-video listener interface, and
 * supplies the static entry points Java uses to call into a managed implementation. For outgoing
 * calls, each method looks up its JNI method ID once per instance against the cached class
 * reference. It then packs any argument into a stack-allocated JValue array and calls
 * CallVoidMethod on the handle. Incoming calls reach the static n_ methods through delegates that
 * the Get…Handler methods build lazily; each resolves the managed listener from the native this
 * pointer and forwards the call. The constructor checks the handle's type and takes a global class
 * reference, which Dispose releases.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type; it attaches
	/// to the existing Java interface name instead.
	/// </summary>
	[global::Android.Runtime.Register ("com/ironsource/mediationsdk/sdk/RewardedVideoListener", DoNotGenerateAcw=true)]
	internal class IRewardedVideoListenerInvoker : global::Java.Lang.Object, global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is taken in the constructor
		/// and deleted in Dispose, and every method ID lookup below is made against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the Java interface type itself, taken from _members; Validate uses it for the
		/// instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses ThresholdClass and ThresholdType to decide which class a call should be
		/// dispatched against; here they are the object's runtime class and this wrapper's managed
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for a Java handle; transfer states whether ownership of the
		/// reference passes to the wrapper.
		/// </summary>
		public static global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. If the Java object does not implement the listener
		/// interface, it throws InvalidCastException naming the object's actual class; otherwise it
		/// returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ironsource.mediationsdk.sdk.RewardedVideoListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: zeroing it means a second Dispose skips
		/// the delete. The base class is disposed last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame. It
		/// is promoted to a global reference so later calls can use it, and then the local copy is
		/// freed.
		/// </summary>
		public IRewardedVideoListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cached across all instances; it is created on the first request and reused
		/// after that.
		/// </summary>
		static Delegate? cb_onRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_;
#pragma warning disable 0169
		/// <summary>
		/// The cast to _JniMarshal_PPL_V picks the native shape: two pointers (JNI env and this),
		/// one object reference, and a void return.
		/// </summary>
		static Delegate GetOnRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_Handler ()
		{
			if (cb_onRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_ == null)
				cb_onRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_);
			return cb_onRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer leaves both references owned by the Java caller, and the
		/// placement is forwarded to the managed listener's method.
		/// </summary>
		static void n_OnRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.Model.Placement p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Model.Placement> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdClicked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_;
		/// <summary>
		/// The signature "(Lcom/ironsource/mediationsdk/model/Placement;)V" takes one Placement and
		/// returns void. The JValue wraps p0's Java handle.
		/// </summary>
		public unsafe void OnRewardedVideoAdClicked (global::Com.Ironsource.Mediationsdk.Model.Placement? p0)
		{
			if (id_onRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_ == IntPtr.Zero)
				id_onRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdClicked", "(Lcom/ironsource/mediationsdk/model/Placement;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_, __args);
		}

		static Delegate? cb_onRewardedVideoAdClosed;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_V matches callbacks that carry only the env and this pointers and return
		/// void.
		/// </summary>
		static Delegate GetOnRewardedVideoAdClosedHandler ()
		{
			if (cb_onRewardedVideoAdClosed == null)
				cb_onRewardedVideoAdClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedVideoAdClosed);
			return cb_onRewardedVideoAdClosed;
		}

		/// <summary>
		/// Resolves the managed listener from the native this pointer and forwards the call with no
		/// arguments.
		/// </summary>
		static void n_OnRewardedVideoAdClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdClosed ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdClosed;
		/// <summary>
		/// A no-argument call, so no JValue array is built; the method ID is looked up against
		/// class_ref on first use.
		/// </summary>
		public void OnRewardedVideoAdClosed ()
		{
			if (id_onRewardedVideoAdClosed == IntPtr.Zero)
				id_onRewardedVideoAdClosed = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdClosed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoAdClosed);
		}

		static Delegate? cb_onRewardedVideoAdEnded;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoAdEndedHandler ()
		{
			if (cb_onRewardedVideoAdEnded == null)
				cb_onRewardedVideoAdEnded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedVideoAdEnded);
			return cb_onRewardedVideoAdEnded;
		}

		/// <summary>
		/// Same forwarding pattern as the closed callback, for the ended event.
		/// </summary>
		static void n_OnRewardedVideoAdEnded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdEnded ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdEnded;
		public void OnRewardedVideoAdEnded ()
		{
			if (id_onRewardedVideoAdEnded == IntPtr.Zero)
				id_onRewardedVideoAdEnded = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdEnded", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoAdEnded);
		}

		static Delegate? cb_onRewardedVideoAdOpened;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoAdOpenedHandler ()
		{
			if (cb_onRewardedVideoAdOpened == null)
				cb_onRewardedVideoAdOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedVideoAdOpened);
			return cb_onRewardedVideoAdOpened;
		}

		/// <summary>
		/// Same forwarding pattern as the closed callback, for the opened event.
		/// </summary>
		static void n_OnRewardedVideoAdOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdOpened ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdOpened;
		public void OnRewardedVideoAdOpened ()
		{
			if (id_onRewardedVideoAdOpened == IntPtr.Zero)
				id_onRewardedVideoAdOpened = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdOpened", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoAdOpened);
		}

		static Delegate? cb_onRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_Handler ()
		{
			if (cb_onRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_ == null)
				cb_onRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_);
			return cb_onRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_;
		}

		/// <summary>
		/// The placement object is resolved the same way as in the click path, then passed to the
		/// reward method.
		/// </summary>
		static void n_OnRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.Model.Placement p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Model.Placement> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdRewarded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_;
		public unsafe void OnRewardedVideoAdRewarded (global::Com.Ironsource.Mediationsdk.Model.Placement? p0)
		{
			if (id_onRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_ == IntPtr.Zero)
				id_onRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdRewarded", "(Lcom/ironsource/mediationsdk/model/Placement;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_, __args);
		}

		/// <summary>
		/// Marshalled with the same PPL_V shape as the placement callbacks, but the object argument
		/// is an error.
		/// </summary>
		static Delegate? cb_onRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler ()
		{
			if (cb_onRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == null)
				cb_onRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_);
			return cb_onRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		}

		static void n_OnRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java error reference is wrapped as IronSourceError without taking ownership.
			global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0 = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Logger.IronSourceError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdShowFailed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		/// <summary>
		/// Uses the signature "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V"; the
		/// managed argument becomes the single JValue.
		/// </summary>
		public unsafe void OnRewardedVideoAdShowFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? ironSourceError)
		{
			if (id_onRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == IntPtr.Zero)
				id_onRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdShowFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (ironSourceError);
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_, __args);
		}

		static Delegate? cb_onRewardedVideoAdStarted;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoAdStartedHandler ()
		{
			if (cb_onRewardedVideoAdStarted == null)
				cb_onRewardedVideoAdStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedVideoAdStarted);
			return cb_onRewardedVideoAdStarted;
		}

		/// <summary>
		/// Same forwarding pattern as the closed callback, for the started event.
		/// </summary>
		static void n_OnRewardedVideoAdStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdStarted ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdStarted;
		public void OnRewardedVideoAdStarted ()
		{
			if (id_onRewardedVideoAdStarted == IntPtr.Zero)
				id_onRewardedVideoAdStarted = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdStarted", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoAdStarted);
		}

		/// <summary>
		/// Z is the JNI type code for boolean, so this callback uses the _JniMarshal_PPZ_V shape,
		/// which takes a bool after env and this.
		/// </summary>
		static Delegate? cb_onRewardedVideoAvailabilityChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoAvailabilityChanged_ZHandler ()
		{
			if (cb_onRewardedVideoAvailabilityChanged_Z == null)
				cb_onRewardedVideoAvailabilityChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnRewardedVideoAvailabilityChanged_Z);
			return cb_onRewardedVideoAvailabilityChanged_Z;
		}

		/// <summary>
		/// The boolean arrives directly, so there is no object lookup; only the listener is
		/// resolved.
		/// </summary>
		static void n_OnRewardedVideoAvailabilityChanged_Z (IntPtr jnienv, IntPtr native__this, bool available)
		{
			global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAvailabilityChanged (available);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAvailabilityChanged_Z;
		/// <summary>
		/// The signature "(Z)V" takes one boolean; for example, passing true puts a JValue holding
		/// true in the single argument slot.
		/// </summary>
		public unsafe void OnRewardedVideoAvailabilityChanged (bool available)
		{
			if (id_onRewardedVideoAvailabilityChanged_Z == IntPtr.Zero)
				id_onRewardedVideoAvailabilityChanged_Z = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAvailabilityChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (available);
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoAvailabilityChanged_Z, __args);
		}

		/// <summary>
		/// Peer metadata tied to the Java interface name and this type. It supplies JniPeerType for
		/// java_class_ref and ManagedPeerType for ThresholdType, and as a static readonly field it
		/// is initialized before any member that reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/sdk/RewardedVideoListener", typeof (IRewardedVideoListenerInvoker));
	}
}
