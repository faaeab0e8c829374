// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// The Java side of the stand-in: one table of Java values behind handles, object creation, and calls both ways
// (Java code calling a method on an object whose peer is a C# object goes to C# through the member's Register connector).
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
			return value switch {
				JavaObject obj => obj.Class,
				JavaClass => JavaClass.Get ("java/lang/Class"),
				string => JavaClass.Get ("java/lang/String"),
				object?[] => JavaClass.Get ("[Ljava/lang/Object;"),
				List<object?> => JavaClass.Get ("java/util/ArrayList"),
				Dictionary<object, object?> => JavaClass.Get ("java/util/HashMap"),
				_ => JavaClass.Get ("java/lang/Object"),
			};
		}

		// The connector's Get...Handler, for the bound interface method or the bound class method (when a managed
		// type below the binding overrides it) registered as `name` + `signature`; null when C# has no such member.
		static MethodInfo? FindHandler (Type peerType, string name, string signature)
		{
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			for (var t = peerType; t != null; t = t.BaseType) {
				if (!IsBindingType (t))
					continue;
				foreach (var m in t.GetMethods (all | BindingFlags.DeclaredOnly)) {
					var register = RegisterOf (m);
					if (register == null || register.Name != name || register.Signature != signature)
						continue;
					var definition = m.GetBaseDefinition ();
					bool overridden = peerType.GetMethods (all).Any (o => o.GetBaseDefinition () == definition && !IsBindingType (o.DeclaringType!));
					return overridden ? ResolveConnector (register.Connector!, t) : null;
				}
			}
			foreach (var i in peerType.GetInterfaces ()) {
				foreach (var m in i.GetMethods ()) {
					var register = m.GetCustomAttribute<RegisterAttribute> (false);
					if (register != null && register.Name == name && register.Signature == signature)
						return ResolveConnector (register.Connector!, i);
				}
			}
			return null;
		}

		// Register sits on the method, or on the property (getter / setter by the signature's return).
		static RegisterAttribute? RegisterOf (MethodInfo m)
		{
			var register = m.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null || !m.IsSpecialName)
				return register;
			var property = m.DeclaringType!.GetProperties (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
				.FirstOrDefault (p => p.GetMethod == m || p.SetMethod == m);
			register = property?.GetCustomAttribute<RegisterAttribute> (false);
			if (register?.Signature == null)
				return null;
			return (property!.SetMethod == m) == register.Signature.EndsWith (")V") ? register : null;
		}

		// "GetXHandler:Namespace.Type, Assembly", or "GetXHandler" on the registering type or one of its bases.
		static MethodInfo ResolveConnector (string connector, Type registeringType)
		{
			const BindingFlags statics = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			int colon = connector.IndexOf (':');
			string handlerName = colon < 0 ? connector : connector.Substring (0, colon);
			if (colon >= 0)
				return Type.GetType (connector.Substring (colon + 1), true)!.GetMethod (handlerName, statics)
					?? throw new MissingMethodException (connector);
			for (var t = registeringType; t != null; t = t.BaseType) {
				var handler = t.GetMethod (handlerName, statics);
				if (handler != null)
					return handler;
			}
			throw new MissingMethodException (registeringType.FullName, handlerName);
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
