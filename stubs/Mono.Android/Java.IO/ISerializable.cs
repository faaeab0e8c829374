// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
using Android.Runtime;
using Java.Interop;

namespace Java.IO {
	public interface ISerializable : IJavaObject, IJavaPeerable {
	}
}
