using System;
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ironsource.mediationsdk.model']/class[@name='BasePlacement']"
	[Register ("com/ironsource/mediationsdk/model/BasePlacement", DoNotGenerateAcw=true)]
	public abstract partial class BasePlacement : global::Java.Lang.Object
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/model/BasePlacement", typeof (BasePlacement));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Abstract, so a Java BasePlacement without a managed type of its own is wrapped in
		/// BasePlacementInvoker.
		/// </summary>
		protected BasePlacement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
