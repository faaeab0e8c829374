/*
 * Bridges the Java RewardedVideoManualListener interface in both directions. Managed callers use
 * the public On... methods. Each one looks up a Java method ID on class_ref on first use and
 * caches it per instance. It then packs any argument into a stackalloc'd JValue array and invokes
 * the method on the wrapped Java object with CallVoidMethod. Java callers reach the static n_
 * methods through delegates that the Get...Handler methods create once and cache in static cb_
 * fields; each n_ method turns raw handles into managed objects and calls the matching interface
 * method. class_ref is held as a JNI global reference from construction until Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ironsource.mediationsdk.sdk']/interface[@name='RewardedVideoManualListener']"
	[Register ("com/ironsource/mediationsdk/sdk/RewardedVideoManualListener", DoNotGenerateAcw=true)]
	internal partial class IRewardedVideoManualListenerInvoker : Java.Lang.Object, Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListener {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not to the interface;
		/// every method ID below is resolved against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Delegates to Java.Lang.Object.GetObject for the interface type with the given ownership;
		/// unlike the constructor, it does not call Validate itself.
		/// </summary>
		public static Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the Java interface throws InvalidCastException before any wrapper takes ownership of it;
		/// the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
					string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle),
							"com.ironsource.mediationsdk.sdk.RewardedVideoManualListener"));
			return handle;
		}

		/// <summary>
		/// Reports the object's concrete class from class_ref, whereas java_class_ref below is the
		/// interface class used only by Validate.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/ironsource/mediationsdk/sdk/RewardedVideoManualListener", typeof (IRewardedVideoManualListenerInvoker));


		/// <summary>
		/// Handle of the Java RewardedVideoManualListener interface class itself, held by the
		/// shared _members rather than by this instance, so Dispose here does not release it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Validate runs first. The object's class then comes back as a local reference, which is
		/// promoted to a global one so it outlives the current JNI call. The local copy is deleted
		/// at once so it does not keep a slot in the local reference table.
		/// </summary>
		public IRewardedVideoManualListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Deletes the class global reference only when it is set and then zeroes it, so a second
		/// Dispose deletes nothing twice; the base type is disposed last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Delegate cache shared by all instances; null until the handler getter first runs.
		/// </summary>
		static Delegate? cb_onRewardedVideoAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_OnRewardedVideoAdLoadFailed on the first request and returns
		/// the same one afterwards; its delegate type takes env, this and one object reference and
		/// returns nothing, matching the n_ method.
		/// </summary>
		static Delegate GetOnRewardedVideoAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler ()
		{
			if (cb_onRewardedVideoAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == null)
				cb_onRewardedVideoAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedVideoAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_);
			return cb_onRewardedVideoAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		}

		/// <summary>
		/// Entry from Java. Both handles are wrapped with DoNotTransfer, so the Java side keeps
		/// ownership of its references, and the ! operators add no runtime null check before the
		/// error is passed to the managed listener.
		/// </summary>
		static void n_OnRewardedVideoAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ironSourceError)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var ironSourceError = global::Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Logger.IronSourceError> (native_ironSourceError, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdLoadFailed (ironSourceError);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until OnRewardedVideoAdLoadFailed first runs; kept per instance because it is
		/// looked up against this instance's class_ref.
		/// </summary>
		IntPtr id_onRewardedVideoAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk.sdk']/interface[@name='RewardedVideoManualListener']/method[@name='onRewardedVideoAdLoadFailed' and count(parameter)=1 and parameter[1][@type='com.ironsource.mediationsdk.logger.IronSourceError']]"
		public unsafe void OnRewardedVideoAdLoadFailed (Com.Ironsource.Mediationsdk.Logger.IronSourceError ironSourceError)
		{
			// The JNI descriptor selects only the onRewardedVideoAdLoadFailed overload that takes
			// one IronSourceError and returns void.
			if (id_onRewardedVideoAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == IntPtr.Zero)
				id_onRewardedVideoAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdLoadFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V");
			// A one-slot argument array on the stack fits the single parameter and needs no
			// freeing after the call.
			JValue* __args = stackalloc JValue [1];
			// A null ironSourceError becomes IntPtr.Zero, which the Java method receives as null;
			// otherwise the error's existing handle is passed with no new reference made.
			__args [0] = new JValue (ironSourceError == null ? IntPtr.Zero : ((global::Java.Lang.Object) ironSourceError).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoAdLoadFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_, __args);
		}

		/// <summary>
		/// Shared delegate cache for the ready callback, filled on first request.
		/// </summary>
		static Delegate? cb_onRewardedVideoAdReady;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same once-only caching as the other getters, with a delegate type carrying only
		/// env and this because onRewardedVideoAdReady takes no arguments.
		/// </summary>
		static Delegate GetOnRewardedVideoAdReadyHandler ()
		{
			if (cb_onRewardedVideoAdReady == null)
				cb_onRewardedVideoAdReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedVideoAdReady);
			return cb_onRewardedVideoAdReady;
		}

		/// <summary>
		/// There is no argument to convert: the Java this is wrapped without taking ownership, and
		/// the call goes straight to the listener.
		/// </summary>
		static void n_OnRewardedVideoAdReady (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdReady ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdReady;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk.sdk']/interface[@name='RewardedVideoManualListener']/method[@name='onRewardedVideoAdReady' and count(parameter)=0]"
		public void OnRewardedVideoAdReady ()
		{
			// Descriptor "()V" means no parameters and a void return; with nothing to pass,
			// CallVoidMethod is given no args array.
			if (id_onRewardedVideoAdReady == IntPtr.Zero)
				id_onRewardedVideoAdReady = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdReady", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoAdReady);
		}

		static Delegate? cb_onRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_Handler ()
		{
			if (cb_onRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_ == null)
				cb_onRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_);
			return cb_onRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_;
		}

		/// <summary>
		/// Converts native_p0 to a managed Placement without taking ownership and forwards it; as
		/// with the other handlers, the ! does not guard against a null reference.
		/// </summary>
		static void n_OnRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Model.Placement> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdClicked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for the clicked callback; zero means not yet resolved.
		/// </summary>
		IntPtr id_onRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk.sdk']/interface[@name='RewardedVideoManualListener']/method[@name='onRewardedVideoAdClicked' and count(parameter)=1 and parameter[1][@type='com.ironsource.mediationsdk.model.Placement']]"
		public unsafe void OnRewardedVideoAdClicked (Com.Ironsource.Mediationsdk.Model.Placement p0)
		{
			// Resolved on the first call with the Placement descriptor, so later calls on the same
			// instance skip GetMethodID.
			if (id_onRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_ == IntPtr.Zero)
				id_onRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdClicked", "(Lcom/ironsource/mediationsdk/model/Placement;)V");
			JValue* __args = stackalloc JValue [1];
			// Follows the same null rule as the other object arguments: a null p0 becomes a Java
			// null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoAdClicked_Lcom_ironsource_mediationsdk_model_Placement_, __args);
		}

		static Delegate? cb_onRewardedVideoAdClosed;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoAdClosedHandler ()
		{
			if (cb_onRewardedVideoAdClosed == null)
				cb_onRewardedVideoAdClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedVideoAdClosed);
			return cb_onRewardedVideoAdClosed;
		}

		/// <summary>
		/// Forwards Java's no-argument closed callback to the managed listener.
		/// </summary>
		static void n_OnRewardedVideoAdClosed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdClosed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached the same way as id_onRewardedVideoAdReady; each instance resolves it once.
		/// </summary>
		IntPtr id_onRewardedVideoAdClosed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk.sdk']/interface[@name='RewardedVideoManualListener']/method[@name='onRewardedVideoAdClosed' and count(parameter)=0]"
		public void OnRewardedVideoAdClosed ()
		{
			if (id_onRewardedVideoAdClosed == IntPtr.Zero)
				id_onRewardedVideoAdClosed = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdClosed", "()V");
			// Calls through the wrapped object's Handle, so the Java implementation's own
			// onRewardedVideoAdClosed runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoAdClosed);
		}

		static Delegate? cb_onRewardedVideoAdEnded;
#pragma warning disable 0169
		/// <summary>
		/// Returns the single shared delegate for n_OnRewardedVideoAdEnded, creating it only while
		/// cb_onRewardedVideoAdEnded is still null.
		/// </summary>
		static Delegate GetOnRewardedVideoAdEndedHandler ()
		{
			if (cb_onRewardedVideoAdEnded == null)
				cb_onRewardedVideoAdEnded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedVideoAdEnded);
			return cb_onRewardedVideoAdEnded;
		}

		static void n_OnRewardedVideoAdEnded (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps native__this as the interface type without taking its reference, so the Java
			// caller still owns it after the call.
			var __this = global::Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdEnded ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdEnded;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk.sdk']/interface[@name='RewardedVideoManualListener']/method[@name='onRewardedVideoAdEnded' and count(parameter)=0]"
		public void OnRewardedVideoAdEnded ()
		{
			// Looked up by name and the "()V" descriptor the first time this instance forwards an
			// ended event.
			if (id_onRewardedVideoAdEnded == IntPtr.Zero)
				id_onRewardedVideoAdEnded = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdEnded", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoAdEnded);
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
		/// Java's opened callback arrives here with only env and this, and is passed on to
		/// OnRewardedVideoAdOpened of the managed listener.
		/// </summary>
		static void n_OnRewardedVideoAdOpened (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdOpened ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdOpened;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk.sdk']/interface[@name='RewardedVideoManualListener']/method[@name='onRewardedVideoAdOpened' and count(parameter)=0]"
		public void OnRewardedVideoAdOpened ()
		{
			// Resolves the opened method ID once per instance, then reuses it on every later call.
			if (id_onRewardedVideoAdOpened == IntPtr.Zero)
				id_onRewardedVideoAdOpened = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdOpened", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoAdOpened);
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
		/// Follows the same path as the clicked handler, but the Placement goes to
		/// OnRewardedVideoAdRewarded instead.
		/// </summary>
		static void n_OnRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placement)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var placement = global::Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Model.Placement> (native_placement, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdRewarded (placement);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate from the clicked ID even though both methods take a Placement, because the
		/// method names differ.
		/// </summary>
		IntPtr id_onRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk.sdk']/interface[@name='RewardedVideoManualListener']/method[@name='onRewardedVideoAdRewarded' and count(parameter)=1 and parameter[1][@type='com.ironsource.mediationsdk.model.Placement']]"
		public unsafe void OnRewardedVideoAdRewarded (Com.Ironsource.Mediationsdk.Model.Placement placement)
		{
			if (id_onRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_ == IntPtr.Zero)
				id_onRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdRewarded", "(Lcom/ironsource/mediationsdk/model/Placement;)V");
			JValue* __args = stackalloc JValue [1];
			// A null placement maps to IntPtr.Zero; otherwise its existing handle is passed, with
			// no new reference created for the call.
			__args [0] = new JValue (placement == null ? IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoAdRewarded_Lcom_ironsource_mediationsdk_model_Placement_, __args);
		}

		static Delegate? cb_onRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_Handler ()
		{
			if (cb_onRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == null)
				cb_onRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_);
			return cb_onRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		}

		/// <summary>
		/// Turns the Java IronSourceError for a failed show into a managed wrapper without taking
		/// ownership, then hands it to the listener.
		/// </summary>
		static void n_OnRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Logger.IronSourceError> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdShowFailed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk.sdk']/interface[@name='RewardedVideoManualListener']/method[@name='onRewardedVideoAdShowFailed' and count(parameter)=1 and parameter[1][@type='com.ironsource.mediationsdk.logger.IronSourceError']]"
		public unsafe void OnRewardedVideoAdShowFailed (Com.Ironsource.Mediationsdk.Logger.IronSourceError p0)
		{
			if (id_onRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ == IntPtr.Zero)
				id_onRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdShowFailed", "(Lcom/ironsource/mediationsdk/logger/IronSourceError;)V");
			JValue* __args = stackalloc JValue [1];
			// A null p0 goes to Java as null, as in OnRewardedVideoAdLoadFailed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoAdShowFailed_Lcom_ironsource_mediationsdk_logger_IronSourceError_, __args);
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
		/// Forwards Java's started callback, which carries no arguments, to the managed listener.
		/// </summary>
		static void n_OnRewardedVideoAdStarted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAdStarted ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdStarted;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk.sdk']/interface[@name='RewardedVideoManualListener']/method[@name='onRewardedVideoAdStarted' and count(parameter)=0]"
		public void OnRewardedVideoAdStarted ()
		{
			// Stays zero until OnRewardedVideoAdStarted is first called on this instance.
			if (id_onRewardedVideoAdStarted == IntPtr.Zero)
				id_onRewardedVideoAdStarted = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdStarted", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoAdStarted);
		}

		static Delegate? cb_onRewardedVideoAvailabilityChanged_Z;
#pragma warning disable 0169
		/// <summary>
		/// Delegate type PPZ_V adds a Java boolean, which arrives in
		/// n_OnRewardedVideoAvailabilityChanged_Z as a C# bool with no wrapping.
		/// </summary>
		static Delegate GetOnRewardedVideoAvailabilityChanged_ZHandler ()
		{
			if (cb_onRewardedVideoAvailabilityChanged_Z == null)
				cb_onRewardedVideoAvailabilityChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnRewardedVideoAvailabilityChanged_Z);
			return cb_onRewardedVideoAvailabilityChanged_Z;
		}

		/// <summary>
		/// The boolean needs no handle conversion; only native__this is turned into a managed
		/// object.
		/// </summary>
		static void n_OnRewardedVideoAvailabilityChanged_Z (IntPtr jnienv, IntPtr native__this, bool available)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardedVideoAvailabilityChanged (available);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAvailabilityChanged_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk.sdk']/interface[@name='RewardedVideoManualListener']/method[@name='onRewardedVideoAvailabilityChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe void OnRewardedVideoAvailabilityChanged (bool available)
		{
			// Descriptor "(Z)V" selects the overload that takes one Java boolean and returns void.
			if (id_onRewardedVideoAvailabilityChanged_Z == IntPtr.Zero)
				id_onRewardedVideoAvailabilityChanged_Z = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAvailabilityChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is stored in the JValue by value, so
			// OnRewardedVideoAvailabilityChanged(true) hands Java true with no reference to create
			// or free.
			__args [0] = new JValue (available);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoAvailabilityChanged_Z, __args);
		}

	}
}
