// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// A reference to a Java value: here its handle in the stand-in's table.
using System;

namespace Java.Interop {
	public enum JniObjectReferenceType {
		Invalid = 0,
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}
}
