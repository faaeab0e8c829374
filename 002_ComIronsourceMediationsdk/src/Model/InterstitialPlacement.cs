/*
 * Wraps Java InterstitialPlacement objects as a sealed subclass of BasePlacement, and resolves its
 * own Java class through _members rather than through the base type's.
 */
using System;
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ironsource.mediationsdk.model']/class[@name='InterstitialPlacement']"
	[Register ("com/ironsource/mediationsdk/model/InterstitialPlacement", DoNotGenerateAcw=true)]
	public sealed partial class InterstitialPlacement : global::Com.Ironsource.Mediationsdk.Model.BasePlacement
	{
		/// <summary>
		/// Raw handle of the Java InterstitialPlacement class, exposed to other code in this
		/// assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/model/InterstitialPlacement", typeof (InterstitialPlacement));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal, so only code in this assembly wraps existing Java references; no constructor
		/// here creates a new Java instance.
		/// </summary>
		internal InterstitialPlacement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
