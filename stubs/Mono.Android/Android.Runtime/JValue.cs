// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// One native argument slot of a JNIEnv call (used by interface invokers); which field is read depends on the JNI signature.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value)
		{
			this = default;
			z = value;
		}

		public JValue (int value)
		{
			this = default;
			i = value;
		}

		public JValue (IntPtr value)
		{
			this = default;
			l = value;
		}

		public JValue (IJavaObject? value)
		{
			this = default;
			l = value == null ? IntPtr.Zero : value.Handle;
		}
	}
}
