// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// The managed peer of a Java object: its handle in the stand-in's table.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		// Creates the Java object of this managed type (for a caller's type, the Java class made for it) as its peer.
		public Object ()
		{
			CreateJavaObject ();
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		// Takes the handle and registers this object as the Java object's peer when it has none.
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JavaVM.Register (value, this);
		}

		private protected void CreateJavaObject ()
		{
			SetHandle (JavaVM.ToHandle (JavaVM.New (JavaVM.ClassFor (GetType ()).Name)), JniHandleOwnership.TransferLocalRef);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		// Java may still hold the object, so nothing is released.
		protected virtual void Dispose (bool disposing)
		{
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return (T?) GetObject (handle, transfer, typeof (T));
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return (T?) GetObject (handle, transfer, typeof (T));
		}

		// The registered peer when it is a T; else a wrapper: T's (IntPtr, JniHandleOwnership) constructor, for an
		// abstract class its "Invoker" type, for an interface the invoker type its Register names.
		internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JavaVM.FromHandle (handle) is JavaObject { Peer: { } peer } && type.IsInstanceOfType (peer))
				return peer;
			var wrapper = type;
			if (type.IsInterface) {
				var invoker = type.GetCustomAttribute<RegisterAttribute> (false)!.Connector!;
				wrapper = type.Assembly.GetType (invoker) ?? Type.GetType (invoker, true)!;
			} else if (type.IsAbstract)
				wrapper = type.Assembly.GetType (type.FullName + "Invoker", true)!;
			try {
				return Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// The Java object's toString() when its class defines one.
		public override string? ToString ()
		{
			if (JavaVM.FromHandle (Handle) is JavaObject obj && obj.Class.FindMethod ("toString.()Ljava/lang/String;") != null)
				return (string?) JavaVM.Call (obj, "toString", "()Ljava/lang/String;");
			return base.ToString ();
		}
	}
}
