// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// A Java class as the bindings see it: PeerReference.Handle is the handle of the stand-in's class.
using Android.Runtime;

namespace Java.Interop {
	public sealed class JniType {
		internal JniType (JavaClass javaClass)
		{
			PeerReference = new JniObjectReference (JavaVM.ToHandle (javaClass));
		}

		public JniObjectReference PeerReference { get; }
	}
}
