// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// Native callbacks are called in-process here, so the delegate is used as it is and its exceptions propagate.
using System;

namespace Android.Runtime {
	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}
}
