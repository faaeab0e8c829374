// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// A Java class of the stand-in, known by its JNI name; its members are keyed by "name.signature".
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {
	internal sealed class JavaClass {
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();

		readonly Dictionary<string, Action<JavaObject, object?[]>> constructors = new Dictionary<string, Action<JavaObject, object?[]>> ();
		readonly Dictionary<string, Func<JavaObject, object?[], object?>> methods = new Dictionary<string, Func<JavaObject, object?[], object?>> ();
		readonly Dictionary<string, Func<object?[], object?>> statics = new Dictionary<string, Func<object?[], object?>> ();
		readonly Dictionary<string, Func<object?>> staticFields = new Dictionary<string, Func<object?>> ();
		readonly List<string> interfaces = new List<string> ();
		string? superName;
		// Made by Get for an unknown name; the first Define of that name still gives it its super and interfaces.
		bool bare;

		JavaClass (string name)
		{
			Name = name;
		}

		public string Name { get; }

		internal JavaClass? Super => superName == null ? null : Get (superName);

		public static JavaClass Define (string jniName, string? superName = null, params string[] interfaceNames)
		{
			lock (classes) {
				if (classes.TryGetValue (jniName, out var existing) && !existing.bare)
					return existing;
				var c = existing ?? new JavaClass (jniName);
				c.bare = false;
				c.superName = superName ?? (jniName == "java/lang/Object" ? null : "java/lang/Object");
				c.interfaces.AddRange (interfaceNames.Except (c.interfaces));
				classes [jniName] = c;
				return c;
			}
		}

		public static JavaClass Get (string jniName)
		{
			lock (classes) {
				// An unknown name yields a new bare class extending java/lang/Object here, where
				// JNI FindClass fails with NoClassDefFoundError.
				if (!classes.TryGetValue (jniName, out var c)) {
					c = new JavaClass (jniName) {
						superName = jniName == "java/lang/Object" ? null : "java/lang/Object",
						bare = true,
					};
					classes [jniName] = c;
				}
				return c;
			}
		}

		public bool IsAssignableTo (string jniName)
		{
			if (Name == jniName)
				return true;
			if (Super?.IsAssignableTo (jniName) == true)
				return true;
			return interfaces.Any (i => Get (i).IsAssignableTo (jniName));
		}

		public JavaClass Constructor (string signature, Action<JavaObject, object?[]> body)
		{
			constructors [signature] = body;
			return this;
		}

		public JavaClass Method (string id, Func<JavaObject, object?[], object?> body)
		{
			methods [id] = body;
			return this;
		}

		public JavaClass Static (string id, Func<object?[], object?> body)
		{
			statics [id] = body;
			return this;
		}

		public JavaClass StaticField (string id, Func<object?> get)
		{
			staticFields [id] = get;
			return this;
		}

		// The members below look in this class, then up its super chain, as Java resolves them.
		internal Action<JavaObject, object?[]>? FindConstructor (string signature)
		{
			// Java does not inherit constructors, but here a signature missing from this class is
			// taken from the nearest super class that registered it.
			for (var c = this; c != null; c = c.Super)
				if (c.constructors.TryGetValue (signature, out var body))
					return body;
			return null;
		}

		internal Func<JavaObject, object?[], object?>? FindMethod (string id)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.methods.TryGetValue (id, out var body))
					return body;
			return null;
		}

		internal Func<object?[], object?>? FindStatic (string id)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.statics.TryGetValue (id, out var body))
					return body;
			return null;
		}

		internal Func<object?>? FindStaticField (string id)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.staticFields.TryGetValue (id, out var get))
					return get;
			return null;
		}
	}
}
