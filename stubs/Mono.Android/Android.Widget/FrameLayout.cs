// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget {
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public partial class FrameLayout : Android.Views.View {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/FrameLayout", typeof (FrameLayout));

		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}
