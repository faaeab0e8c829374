// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
using System;

namespace Java.Interop {
	public interface IJavaPeerable : IDisposable {
	}
}
