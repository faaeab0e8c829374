// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// Java copies (java/util/List, java/util/Map) of C# collections passed to Java.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {
	public class JavaList<T> {
		public static IntPtr ToLocalJniHandle (IList<T>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			return JavaVM.ToHandle (items.Select (item => JNIEnv.ToJava (item)).ToList ());
		}
	}

	public class JavaDictionary<K, V> {
		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var map = new Dictionary<object, object?> ();
			foreach (var entry in dictionary)
				map [JNIEnv.ToJava (entry.Key)!] = JNIEnv.ToJava (entry.Value);
			return JavaVM.ToHandle (map);
		}
	}
}
