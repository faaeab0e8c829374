// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// Reads JNI signatures ("(ILjava/lang/String;)V") and turns native argument slots into Java values by them.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime {
	internal static class Signature {
		// One entry per parameter: "I", "Z", "Ljava/lang/String;", "[Lcom/x/Y;", ...
		public static List<string> Parameters (string signature)
		{
			var types = new List<string> ();
			int i = 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				i++;
				types.Add (signature.Substring (start, i - start));
			}
			return types;
		}

		public static string Return (string signature)
		{
			return signature.Substring (signature.IndexOf (')') + 1);
		}

		public static bool IsReference (string type)
		{
			return type [0] == 'L' || type [0] == '[';
		}

		// "name.signature" as the bindings write member ids.
		public static (string Name, string Signature) Split (string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			return (encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}

		public static unsafe object?[] Arguments (string signature, JniArgumentValue* args)
		{
			var types = Parameters (signature);
			var values = new object? [types.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = Value (types [i], args [i].z, args [i].i, args [i].j, args [i].d, args [i].l);
			return values;
		}

		public static unsafe object?[] Arguments (string signature, JValue* args)
		{
			var types = Parameters (signature);
			var values = new object? [types.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = Value (types [i], args [i].z, args [i].i, args [i].j, args [i].d, args [i].l);
			return values;
		}

		public static object?[] Arguments (string signature, JValue[] args)
		{
			var types = Parameters (signature);
			var values = new object? [types.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = Value (types [i], args [i].z, args [i].i, args [i].j, args [i].d, args [i].l);
			return values;
		}

		static object? Value (string type, bool z, int i, long j, double d, IntPtr l)
		{
			// Only Z, I, J and D are read as primitives; any other code, B, C, S and F included,
			// is read from the l slot as a handle, where JNI reads the byte, char, short or float
			// field.
			return type [0] switch {
				'Z' => z,
				'I' => i,
				'J' => j,
				'D' => d,
				_ => JavaVM.FromHandle (l),
			};
		}
	}
}
