/*
 * Exposes a Java impression-data object to managed code as a peer type with no members beyond the
 * binding plumbing; the Java class and managed type it maps are held in one static member table
 * that the overrides below read.
 */
using System;
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.ImpressionData {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ironsource.mediationsdk.impressionData']/class[@name='ImpressionData']"
	[Register ("com/ironsource/mediationsdk/impressionData/ImpressionData", DoNotGenerateAcw=true)]
	public class ImpressionData : global::Java.Lang.Object
	{
		/// <summary>
		/// Names the same Java class as the Register attribute, so JNI lookups and peer activation
		/// resolve against one class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/impressionData/ImpressionData", typeof (ImpressionData));

		/// <summary>
		/// Every instance returns the same static table; method calls made through JniPeerMembers
		/// are resolved against this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold values come from the shared member table, so they always name this
		/// binding's Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps the impression record Java hands to OnImpressionSuccess.
		/// </summary>
		protected ImpressionData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
