/*
 * Managed peer of the demand-only banner layout class on the Java side. It adds no members and
 * takes its layout behaviour from FrameLayout. The static peer-members table ties this type to the
 * Java class path, and the three overrides below give the runtime that table, its class handle and
 * the managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.DemandOnly {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ironsource.mediationsdk.demandOnly']/class[@name='ISDemandOnlyBannerLayout']"
	[global::Android.Runtime.Register ("com/ironsource/mediationsdk/demandOnly/ISDemandOnlyBannerLayout", DoNotGenerateAcw=true)]
	public class ISDemandOnlyBannerLayout : global::Android.Widget.FrameLayout {
		/// <summary>
		/// The lookup goes by the Java class path written here, so this string must match the Java
		/// class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/demandOnly/ISDemandOnlyBannerLayout", typeof (ISDemandOnlyBannerLayout));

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
		/// Wraps the layout that CreateBannerForDemandOnly returns.
		/// </summary>
		protected ISDemandOnlyBannerLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
