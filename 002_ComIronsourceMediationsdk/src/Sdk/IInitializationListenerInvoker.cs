using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Sdk {
	/// <summary>
	/// Wraps a Java object that implements InitializationListener so managed code can call it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/ironsource/mediationsdk/sdk/InitializationListener", DoNotGenerateAcw=true)]
	internal class IInitializationListenerInvoker : global::Java.Lang.Object, IInitializationListener {
		/// <summary>
		/// Global reference to the instance's own class; method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IInitializationListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitializationListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type fails before any
		/// peer is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ironsource.mediationsdk.sdk.InitializationListener"));
			return handle;
		}

		public IInitializationListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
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

		static Delegate? cb_onInitializationComplete;
#pragma warning disable 0169
		static Delegate GetOnInitializationCompleteHandler ()
		{
			if (cb_onInitializationComplete == null)
				cb_onInitializationComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInitializationComplete);
			return cb_onInitializationComplete;
		}

		static void n_OnInitializationComplete (IntPtr jnienv, IntPtr native__this)
		{
			IInitializationListener __this = global::Java.Lang.Object.GetObject<IInitializationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInitializationComplete ();
		}
#pragma warning restore 0169

		IntPtr id_onInitializationComplete;
		public void OnInitializationComplete ()
		{
			if (id_onInitializationComplete == IntPtr.Zero)
				id_onInitializationComplete = JNIEnv.GetMethodID (class_ref, "onInitializationComplete", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onInitializationComplete);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/sdk/InitializationListener", typeof (IInitializationListenerInvoker));
	}
}
