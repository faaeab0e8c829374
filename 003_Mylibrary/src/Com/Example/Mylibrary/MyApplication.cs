/*
 * Binds the Java class com/example/mylibrary/MyApplication, an Android Application, to a managed
 * peer so C# can read and write its Java field Comparator, construct it, and call its SetName
 * method. All calls resolve through one shared JNI member table keyed by name and signature
 * strings. SetName works both ways: managed calls go out through JNI, and a registered native
 * callback routes Java calls back to the managed virtual method so subclasses can override it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Mylibrary
{
	[Register ("com/example/mylibrary/MyApplication", DoNotGenerateAcw = true)]
	public class MyApplication : Android.App.Application
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/example/mylibrary/MyApplication", typeof (MyApplication));

		/// <summary>
		/// Cached callback delegate, built on first request by the handler method named in
		/// SetName's Register attribute.
		/// </summary>
		static Delegate cb_SetName_Ljava_lang_String_;

		[Register ("Comparator")]
		public IPackageNameComparator Comparator {
			get {
				const string fieldId = "Comparator.Lcom/example/mylibrary/PackageNameComparator;";
				var value = _members.InstanceFields.GetObjectValue (fieldId, this);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which releases it.
				return Java.Lang.Object.GetObject<IPackageNameComparator> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string fieldId = "Comparator.Lcom/example/mylibrary/PackageNameComparator;";
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (fieldId, this, new JniObjectReference (nativeValue, JniObjectReferenceType.Invalid));
				} finally {
					// Deleted in finally so the temporary local reference is freed even when the
					// field write throws.
					JNIEnv.DeleteLocalRef (nativeValue);
				}
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MyApplication (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe MyApplication ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";

			// A non-zero handle means a Java instance is already bound, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a subclass create its own Java type; the handle is bound
			// before FinishCreateInstance runs the Java constructor.
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_SetName_Ljava_lang_String_ == null)
				cb_SetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetName_Ljava_lang_String_));
			return cb_SetName_Ljava_lang_String_;
		}

		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr nativeThis, IntPtr nativeName)
		{
			// DoNotTransfer because the JNI caller still owns both incoming references.
			var self = Java.Lang.Object.GetObject<MyApplication> (jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			var name = JNIEnv.GetString (nativeName, JniHandleOwnership.DoNotTransfer);
			self.SetName (name);
		}

		[Register ("SetName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetName (string name)
		{
			const string methodId = "SetName.(Ljava/lang/String;)V";
			IntPtr nativeName = JNIEnv.NewString (name);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeName);
				// Virtual dispatch, so a Java override of SetName runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (methodId, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}
	}
}
