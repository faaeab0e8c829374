/*
 * Represents a Java error object as a managed peer; the interstitial listener callbacks wrap the
 * error handle they receive in this type.
 */
using System;
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.Logger {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ironsource.mediationsdk.logger']/class[@name='IronSourceError']"
	[Register ("com/ironsource/mediationsdk/logger/IronSourceError", DoNotGenerateAcw=true)]
	public class IronSourceError : global::Java.Lang.Object
	{
		/// <summary>
		/// Names the Java class; the threshold properties below derive both their values from this
		/// table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/logger/IronSourceError", typeof (IronSourceError));

		/// <summary>
		/// Returning this table makes JNI calls on an IronSourceError resolve against its own
		/// class.
		/// </summary>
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
		/// Wraps an error object handed over by Java.
		/// </summary>
		protected IronSourceError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
