// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// The members of one bound Java class: each "name.signature" call reaches the stand-in Java class of that JNI name.
using System;
using Android.Runtime;

namespace Java.Interop {
	public partial class JniPeerMembers {
		readonly string jniPeerTypeName;
		JniType? jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }

		public JniType JniPeerType => jniPeerType ??= new JniType (JavaClass);

		public JniInstanceMethods InstanceMethods { get; }

		public JniStaticMethods StaticMethods { get; }

		public JniInstanceFields InstanceFields { get; }

		public JniStaticFields StaticFields { get; }

		internal JavaClass JavaClass => JavaClass.Get (jniPeerTypeName);

		static JavaObject Target (IJavaPeerable self)
		{
			return (JavaObject) JavaVM.FromHandle (((IJavaObject) self).Handle)!;
		}

		static JniObjectReference Reference (object? value)
		{
			return new JniObjectReference (JavaVM.ToHandle (value));
		}

		public sealed partial class JniInstanceMethods {
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			// Creates the Java object of the bound class, or of the Java class made for a caller's subclass
			// (whose constructor is the bound class's), running its constructor.
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var javaClass = JavaVM.ClassFor (declaringType);
				var args = Signature.Arguments (constructorSignature, parameters);
				// Here the constructor runs as the object is made, for a caller's subclass too. In
				// Java.Interop, an object of a caller's subclass is only allocated in
				// StartCreateInstance, and its constructor runs in FinishCreateInstance, which
				// this stub leaves empty.
				return Reference (JavaVM.New (javaClass.Name, constructorSignature, args));
			}

			// The object was made and its constructor run by StartCreateInstance; SetHandle registered the peer.
			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var (name, signature) = Signature.Split (encodedMember);
				JavaVM.Call (Target (self), name, signature, Signature.Arguments (signature, parameters));
			}

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				Virtual (encodedMember, self, parameters);
			}

			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return (bool) Virtual (encodedMember, self, parameters)!;
			}

			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return (int) Virtual (encodedMember, self, parameters)!;
			}

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return Reference (Virtual (encodedMember, self, parameters));
			}

			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return (int) Nonvirtual (encodedMember, self, parameters)!;
			}

			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return Reference (Nonvirtual (encodedMember, self, parameters));
			}

			// Java's dispatch: the class made for a caller's subclass has no methods of its own, so its override's
			// base call (e.g. base.SetName) runs the Java method of the bound class.
			static unsafe object? Virtual (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var (name, signature) = Signature.Split (encodedMember);
				return JavaVM.Call (Target (self), name, signature, Signature.Arguments (signature, parameters));
			}

			unsafe object? Nonvirtual (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var (name, signature) = Signature.Split (encodedMember);
				return JavaVM.CallNonvirtual (Target (self), members.JavaClass, name, signature, Signature.Arguments (signature, parameters));
			}
		}

		public sealed partial class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
			{
				Call (encodedMember, parameters);
			}

			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters)
			{
				return (bool) Call (encodedMember, parameters)!;
			}

			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters)
			{
				return (int) Call (encodedMember, parameters)!;
			}

			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			{
				return Reference (Call (encodedMember, parameters));
			}

			unsafe object? Call (string encodedMember, JniArgumentValue* parameters)
			{
				var (name, signature) = Signature.Split (encodedMember);
				return JavaVM.CallStatic (members.jniPeerTypeName, name, signature, Signature.Arguments (signature, parameters));
			}
		}

		// Instance fields live in the object's Fields under their name; an unset field is null, as in Java.
		public sealed partial class JniInstanceFields {
			internal JniInstanceFields ()
			{
			}

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self)
			{
				Target (self).Fields.TryGetValue (Signature.Split (encodedMember).Name, out var value);
				return Reference (value);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value)
			{
				Target (self).Fields [Signature.Split (encodedMember).Name] = JavaVM.FromHandle (value.Handle);
			}
		}

		public sealed partial class JniStaticFields {
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember)
			{
				var get = members.JavaClass.FindStaticField (encodedMember)
					?? throw JavaVM.Throw ("java/lang/NoSuchFieldError", members.jniPeerTypeName + "." + encodedMember);
				return Reference (get ());
			}
		}
	}
}
