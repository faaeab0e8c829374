/*
 * Binds a Java placement class that extends BasePlacement; it adds no members of its own, only a
 * member table so calls and type checks on a Placement use this class.
 */
using System;
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ironsource.mediationsdk.model']/class[@name='Placement']"
	[Register ("com/ironsource/mediationsdk/model/Placement", DoNotGenerateAcw=true)]
	public partial class Placement : global::Com.Ironsource.Mediationsdk.Model.BasePlacement
	{
		/// <summary>
		/// Shadows the base class table; JniPeerMembers returns it for calls made on a Placement.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/model/Placement", typeof (Placement));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold values come from the table above, naming Placement rather than
		/// BasePlacement.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a rewarded-video placement handed over by Java.
		/// </summary>
		protected Placement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
