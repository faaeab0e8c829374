/*
 * Binds a Java banner view, a FrameLayout subclass, so managed code can attach one of two listener
 * kinds to it. Each setter packs the listener's Java handle, or a null reference, into a one-slot
 * argument buffer on the stack and makes a virtual call by name and signature through the shared
 * member table. The listener must be a Java-backed object, since its handle is reached by casting
 * it to Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='IronSourceBannerLayout']"
	[global::Android.Runtime.Register ("com/ironsource/mediationsdk/IronSourceBannerLayout", DoNotGenerateAcw=true)]
	public class IronSourceBannerLayout : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Shared by all instances; the string must match the Java class named in the Register
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/IronSourceBannerLayout", typeof (IronSourceBannerLayout));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type come from the member table, so both name this binding's
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps the layout that CreateBanner returns.
		/// </summary>
		protected IronSourceBannerLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The layout keeps the listener its banner callbacks go to; null removes it.
		/// </summary>
		[Register ("setBannerListener", "(Lcom/ironsource/mediationsdk/sdk/BannerListener;)V", "")]
		public unsafe void SetBannerListener (global::Com.Ironsource.Mediationsdk.Sdk.IBannerListener? listener)
		{
			// The id joins the Java method name and its JNI signature; the member table finds the
			// method by it.
			const string __id = "setBannerListener.(Lcom/ironsource/mediationsdk/sdk/BannerListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a zero handle, which Java receives as a null reference.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the Java call returns, so its handle
				// stays valid during the call.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Same steps as SetBannerListener, but the Java setter takes a LevelPlayBannerListener.
		/// </summary>
		[Register ("setLevelPlayBannerListener", "(Lcom/ironsource/mediationsdk/sdk/LevelPlayBannerListener;)V", "")]
		public unsafe void SetLevelPlayBannerListener (global::Com.Ironsource.Mediationsdk.Sdk.ILevelPlayBannerListener? listener)
		{
			const string __id = "setLevelPlayBannerListener.(Lcom/ironsource/mediationsdk/sdk/LevelPlayBannerListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

	}
}
