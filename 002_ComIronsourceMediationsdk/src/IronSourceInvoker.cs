/*
 * Managed peer for Java objects of class com/ironsource/mediationsdk/IronSource that reach .NET as
 * JNI handles; it adds no members of its own.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Ironsource.Mediationsdk {
	[global::Android.Runtime.Register ("com/ironsource/mediationsdk/IronSource", DoNotGenerateAcw=true)]
	internal class IronSourceInvoker : global::Com.Ironsource.Mediationsdk.IronSource {

		/// <summary>
		/// The transfer argument tells the base constructor how to take ownership of the incoming
		/// JNI reference.
		/// </summary>
		public IronSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is static, so all instances share one member table, and its class name must match
		/// the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/ironsource/mediationsdk/IronSource", typeof (IronSourceInvoker));
	}
}
