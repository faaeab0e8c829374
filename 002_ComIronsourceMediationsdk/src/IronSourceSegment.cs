using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='IronSourceSegment']"
	[global::Android.Runtime.Register ("com/ironsource/mediationsdk/IronSourceSegment", DoNotGenerateAcw=true)]
	public class IronSourceSegment : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/IronSourceSegment", typeof (IronSourceSegment));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected IronSourceSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java segment, so a caller can build the one SetSegment takes.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe IronSourceSegment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already set when a subclass instance is activated from a Java object.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public unsafe string? SegmentName {
			[Register ("getSegmentName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSegmentName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSegmentName", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setSegmentName.(Ljava/lang/String;)V";
				// The local string reference is freed even when the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
