// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// One object of the stand-in's Java side.
using System.Collections.Generic;

namespace Android.Runtime {
	internal class JavaObject {
		public JavaObject (JavaClass javaClass)
		{
			Class = javaClass;
		}

		public JavaClass Class { get; }

		// Instance fields and any state a stand-in class keeps, by name.
		public Dictionary<string, object?> Fields { get; } = new Dictionary<string, object?> ();

		// The managed peer registered for this object, if any.
		public Java.Lang.Object? Peer { get; set; }
	}
}
