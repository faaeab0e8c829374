// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// The Java side of the stand-in: one table of Java values behind handles, object creation, and calls both ways
// (Java code calling an interface method on an object whose peer is a C# object goes to C# through the member's Register connector).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime {
	internal static class JavaVM {
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> values = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static long lastHandle;

		// Handles are stable ids; the table keeps every value, so nothing Java still holds is ever freed.
		public static IntPtr ToHandle (object? value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				if (!handles.TryGetValue (value, out var handle)) {
					handle = new IntPtr (++lastHandle);
					handles [value] = handle;
					values [handle] = value;
				}
				return handle;
			}
		}

		public static object? FromHandle (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return values.TryGetValue (handle, out var value) ? value : throw new ArgumentException ($"Unknown JNI handle 0x{handle:x}.", nameof (handle));
		}

		public static JavaObject New (string className, string ctorSignature = "()V", params object?[] args)
		{
			var obj = new JavaObject (JavaClass.Get (className));
			obj.Class.FindConstructor (ctorSignature)?.Invoke (obj, args);
			return obj;
		}

		public static object? Call (JavaObject target, string name, string signature, params object?[] args)
		{
			var peer = target.Peer;
			if (peer != null && !IsBindingType (peer.GetType ())) {
				var handler = FindHandler (peer.GetType (), name, signature);
				if (handler != null)
					return CallManaged (handler, target, signature, args);
			}
			return CallNonvirtual (target, target.Class, name, signature, args);
		}

		public static object? CallStatic (string className, string name, string signature, params object?[] args)
		{
			var body = JavaClass.Get (className).FindStatic (name + "." + signature)
				?? throw Throw ("java/lang/NoSuchMethodError", $"{className}.{name}{signature}");
			return body (args);
		}

		public static Exception Throw (string className, string message)
		{
			var obj = New (className);
			obj.Fields ["message"] = message;
			return new Java.Lang.Throwable (ToHandle (obj), message);
		}

		// The Java method registered on `javaClass` or its supers, whatever the peer is (a non-virtual call).
		internal static object? CallNonvirtual (JavaObject target, JavaClass javaClass, string name, string signature, object?[] args)
		{
			var body = javaClass.FindMethod (name + "." + signature)
				?? throw Throw ("java/lang/NoSuchMethodError", $"{javaClass.Name}.{name}{signature}");
			return body (target, args);
		}

		// A type the bindings generate for an existing Java class or interface (Register with DoNotGenerateAcw);
		// any other Java.Lang.Object type is the caller's own, with a Java class made for it.
		internal static bool IsBindingType (Type type)
		{
			return type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;
		}

		// The Java class of a managed type: its bound class, or the class made for the caller's type, extending the
		// Java class of its base type and implementing the Java interfaces of the bound interfaces it implements.
		internal static JavaClass ClassFor (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register?.DoNotGenerateAcw == true)
				return JavaClass.Get (register.Name);
			string name = register?.Name ?? AcwName (type);
			var interfaces = type.GetInterfaces ()
				.Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name)
				.OfType<string> ()
				.ToArray ();
			return JavaClass.Define (name, ClassFor (type.BaseType!).Name, interfaces);
		}

		// "namespace/Outer_Inner" for a caller's type without a Register name.
		static string AcwName (Type type)
		{
			string ns = type.Namespace ?? "";
			string name = type.FullName!.Substring (ns.Length == 0 ? 0 : ns.Length + 1).Replace ('+', '_');
			return ns.ToLowerInvariant ().Replace ('.', '/') + "/" + name;
		}

		// Makes `peer` the managed peer of the object behind `handle` when it has none yet.
		internal static void Register (IntPtr handle, Java.Lang.Object peer)
		{
			if (FromHandle (handle) is not JavaObject obj)
				return;
			lock (gate) {
				if (obj.Peer != null)
					return;
				obj.Peer = peer;
			}
			if (!IsBindingType (peer.GetType ()))
				ClassFor (peer.GetType ());
		}

		internal static JavaClass ClassOf (object value)
		{
			return ((JavaObject) value).Class;
		}

		// The connector's Get...Handler for the bound interface method registered as `name` + `signature`;
		// null when C# has no such member.
		static MethodInfo? FindHandler (Type peerType, string name, string signature)
		{
			foreach (var i in peerType.GetInterfaces ()) {
				foreach (var m in i.GetMethods ()) {
					var register = m.GetCustomAttribute<RegisterAttribute> (false);
					if (register != null && register.Name == name && register.Signature == signature)
						return ResolveConnector (register.Connector!);
				}
			}
			return null;
		}

		// "GetXHandler:Namespace.Type, Assembly", as the bound interfaces name their connectors.
		static MethodInfo ResolveConnector (string connector)
		{
			int colon = connector.IndexOf (':');
			return Type.GetType (connector.Substring (colon + 1), true)!.GetMethod (connector.Substring (0, colon), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (connector);
		}

		// The path Android takes: the handler's delegate, called with (jnienv, handle of target, JNI arguments).
		static object? CallManaged (MethodInfo handler, JavaObject target, string signature, object?[] args)
		{
			var types = Signature.Parameters (signature);
			var native = new object? [args.Length + 2];
			native [0] = IntPtr.Zero;
			native [1] = ToHandle (target);
			for (int i = 0; i < args.Length; i++)
				native [i + 2] = Signature.IsReference (types [i]) ? ToHandle (args [i]) : args [i];
			object? result;
			try {
				var callback = (Delegate) handler.Invoke (null, null)!;
				result = callback.DynamicInvoke (native);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			return Signature.IsReference (Signature.Return (signature)) ? FromHandle ((IntPtr) result!) : result;
		}
	}
}
