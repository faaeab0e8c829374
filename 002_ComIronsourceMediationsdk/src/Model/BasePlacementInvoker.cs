/*
 * Gives the abstract BasePlacement a concrete managed type, so a Java BasePlacement reference with
 * no more specific managed class can still be wrapped in an object.
 */
using System;
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ironsource.mediationsdk.model']/class[@name='BasePlacement']"
	[Register ("com/ironsource/mediationsdk/model/BasePlacement", DoNotGenerateAcw=true)]
	internal partial class BasePlacementInvoker : global::Com.Ironsource.Mediationsdk.Model.BasePlacement
	{

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/model/BasePlacement", typeof (BasePlacementInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hands the handle and its ownership mode unchanged to BasePlacement, from which
		/// ThresholdClass is inherited.
		/// </summary>
		public BasePlacementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}


	}
}
