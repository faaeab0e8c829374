// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed partial class Double : Java.Lang.Object {
		internal Double (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
