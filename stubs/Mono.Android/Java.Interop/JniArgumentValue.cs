// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// One native argument slot of a call into Java; which field is read depends on the JNI signature.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop {
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value)
		{
			this = default;
			z = value;
		}

		public JniArgumentValue (int value)
		{
			this = default;
			i = value;
		}

		public JniArgumentValue (double value)
		{
			this = default;
			d = value;
		}

		public JniArgumentValue (IntPtr value)
		{
			this = default;
			l = value;
		}
	}
}
