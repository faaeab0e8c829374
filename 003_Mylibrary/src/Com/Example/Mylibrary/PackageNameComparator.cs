/*
 * Exposes a Java interface with one boolean method to C#, along with an invoker class that wraps a
 * Java object handle. Managed callers reach Java through ShouldOverride, which looks up and caches
 * a method ID on the object's class. Java reaches a managed implementation through the handler
 * delegate, which unwraps the handle and calls ShouldOverride.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Mylibrary {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.example.mylibrary']/interface[@name='PackageNameComparator']"
	[Register ("com/example/mylibrary/PackageNameComparator", "", "Com.Example.Mylibrary.IPackageNameComparatorInvoker")]
	public interface IPackageNameComparator : IJavaObject {
		
		[Register ("ShouldOverride", "()Z", "GetShouldOverrideHandler:Com.Example.Mylibrary.IPackageNameComparatorInvoker, MyPackageName")] 
		bool ShouldOverride ();

	}
	[global::Android.Runtime.Register ("com/example/mylibrary/PackageNameComparator", DoNotGenerateAcw=true)]
	internal class IPackageNameComparatorInvoker : global::Java.Lang.Object, global::Com.Example.Mylibrary.IPackageNameComparator {

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the
		/// constructor, released in Dispose, and used for method lookups.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Example.Mylibrary.IPackageNameComparator? GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Example.Mylibrary.IPackageNameComparator> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object does not implement the Java interface, so a mismatched
			// cast fails before the base constructor stores the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				        JNIEnv.GetClassNameFromInstance (handle), "com.example.mylibrary.PackageNameComparator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);

			// Zeroed after release so that a second Dispose call skips DeleteGlobalRef.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPackageNameComparatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one, because local references are
			// valid only during the current JNI call; the local copy is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/example/mylibrary/PackageNameComparator", typeof (IPackageNameComparatorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static Delegate? cb_ShouldOverride;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable wrapper once and reuses it on later calls.
		/// </summary>
		static Delegate GetShouldOverrideHandler () {
			if (cb_ShouldOverride is null)
				cb_ShouldOverride = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldOverride);
			return cb_ShouldOverride;
		}

		static bool n_ShouldOverride (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Mylibrary.IPackageNameComparator __this = global::Java.Lang.Object.GetObject<global::Com.Example.Mylibrary.IPackageNameComparator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ShouldOverride ();
			return __ret;
		}

#pragma warning restore 0169

		IntPtr id_ShouldOverride;
		public bool ShouldOverride ()
		{
			// The method ID is looked up on the first call and cached in this instance.
			if (id_ShouldOverride == IntPtr.Zero)
				id_ShouldOverride = JNIEnv.GetMethodID (class_ref, "ShouldOverride", "()Z");
			return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_ShouldOverride);
		}

	}
}
