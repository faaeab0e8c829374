// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
using System;

namespace Android.Runtime {
	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}
}
