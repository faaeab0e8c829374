// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
using System;

namespace Android.Runtime {
	[Flags]
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}
}
