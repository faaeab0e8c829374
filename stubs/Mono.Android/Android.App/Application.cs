// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App {
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : Android.Content.Context {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Application", typeof (Application));

		protected Application (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}
