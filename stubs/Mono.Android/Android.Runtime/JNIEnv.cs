// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// JNI functions over the stand-in's table of Java values. References are stable handles, so the local and global
// reference functions have nothing to free.
using System;
using System.Collections.Generic;

namespace Android.Runtime {
	public static class JNIEnv {
		static readonly Dictionary<(JavaClass, string, string), JniMethod> methodIds = new Dictionary<(JavaClass, string, string), JniMethod> ();

		sealed record JniMethod (string Name, string Signature);

		public static IntPtr NewString (string? text)
		{
			return JavaVM.ToHandle (text);
		}

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			return (string?) JavaVM.FromHandle (value);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return jobject;
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return JavaVM.ToHandle (JavaVM.ClassOf (JavaVM.FromHandle (jobject)!));
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return JavaVM.ClassOf (JavaVM.FromHandle (obj)!).IsAssignableTo (((JavaClass) JavaVM.FromHandle (clazz)!).Name);
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return JavaVM.ClassOf (JavaVM.FromHandle (jobject)!).Name.Replace ('/', '.');
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			var key = ((JavaClass) JavaVM.FromHandle (kls)!, name, signature);
			lock (methodIds) {
				if (!methodIds.TryGetValue (key, out var method))
					methodIds [key] = method = new JniMethod (name, signature);
				return JavaVM.ToHandle (method);
			}
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod)
		{
			Call (jobject, jmethod, Array.Empty<object?> ());
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			Call (jobject, jmethod, Signature.Arguments (Method (jmethod).Signature, parms));
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (bool) Call (jobject, jmethod, Array.Empty<object?> ())!;
		}

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (bool) Call (jobject, jmethod, Signature.Arguments (Method (jmethod).Signature, parms))!;
		}

		// Creates the Java object of a Java class made for a managed type (e.g. "mono/...Implementor").
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return JavaVM.ToHandle (JavaVM.New (jniClassName, jniCtorSignature, Signature.Arguments (jniCtorSignature, constructorParameters)));
		}

		// The constructor ran in StartCreateInstance and the peer registered itself when it took the handle.
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
		}

		public static IntPtr NewArray<T> (T[]? array)
		{
			if (array == null)
				return IntPtr.Zero;
			var items = new object? [array.Length];
			for (int i = 0; i < array.Length; i++)
				items [i] = ToJava (array [i]);
			return JavaVM.ToHandle (items);
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			var items = (object?[]) JavaVM.FromHandle (src)!;
			for (int i = 0; i < dest.Length; i++)
				dest [i] = (T) FromJava (items [i], typeof (T))!;
		}

		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type? element_type = null)
		{
			if (JavaVM.FromHandle (array_ptr) is not object?[] items)
				return null;
			var array = Array.CreateInstance (element_type ?? typeof (object), items.Length);
			for (int i = 0; i < items.Length; i++)
				array.SetValue (FromJava (items [i], array.GetType ().GetElementType ()!), i);
			return array;
		}

		// A C# value as a Java value: bound objects by their Java object, strings and primitives as they are.
		internal static object? ToJava (object? value)
		{
			return value is IJavaObject peer ? JavaVM.FromHandle (peer.Handle) : value;
		}

		// A Java value as a C# value of the given type: bound types through their peer or a wrapper.
		internal static object? FromJava (object? value, Type type)
		{
			if (value != null && typeof (IJavaObject).IsAssignableFrom (type))
				return Java.Lang.Object.GetObject (JavaVM.ToHandle (value), JniHandleOwnership.DoNotTransfer, type);
			return value;
		}

		static JniMethod Method (IntPtr jmethod)
		{
			return (JniMethod) JavaVM.FromHandle (jmethod)!;
		}

		static object? Call (IntPtr jobject, IntPtr jmethod, object?[] args)
		{
			var method = Method (jmethod);
			return JavaVM.Call ((JavaObject) JavaVM.FromHandle (jobject)!, method.Name, method.Signature, args);
		}
	}
}
