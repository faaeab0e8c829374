/*
 * Exposes a Java banner-size object to C#: its width, height, description, adaptive and smart
 * flags, container parameters, and preset sizes kept in Java static fields. Calls from C# to Java
 * go through the shared _members table, keyed by strings of the form "javaName.signature". Calls
 * from Java to C# work the other way. Each overridable member's Register attribute names a handler
 * method, and the runtime calls that method to get a cached delegate. The delegate routes a Java
 * call on a managed subclass into the matching n_ callback. That callback finds the managed peer
 * for the Java this-reference and calls the virtual C# member, so both directions meet in the same
 * properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISBannerSize']"
	[global::Android.Runtime.Register ("com/ironsource/mediationsdk/ISBannerSize", DoNotGenerateAcw=true)]
	public class ISBannerSize : global::Java.Lang.Object {

		/// <summary>
		/// Cached marshalling delegate for isAdaptive. It stays null until the runtime first asks
		/// for it and is then reused.
		/// </summary>
		static Delegate? cb_isAdaptive;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Adaptive getter. The runtime calls it when a
		/// managed subclass overrides Adaptive, so that Java calls to isAdaptive() reach
		/// n_IsAdaptive. The null check means the delegate is built once.
		/// </summary>
		static Delegate GetIsAdaptiveHandler ()
		{
			if (cb_isAdaptive == null)
				cb_isAdaptive = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsAdaptive));
			return cb_isAdaptive;
		}

		/// <summary>
		/// Java calling isAdaptive() on an object with a managed peer arrives here. DoNotTransfer
		/// leaves the incoming reference owned by the caller. The virtual Adaptive getter is
		/// called, so a C# override supplies the boolean.
		/// </summary>
		static bool n_IsAdaptive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.ISBannerSize __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.ISBannerSize> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Adaptive;
		}
#pragma warning restore 0169

		static Delegate? cb_setAdaptive_Z;
#pragma warning disable 0169
		static Delegate GetSetAdaptive_ZHandler ()
		{
			if (cb_setAdaptive_Z == null)
				cb_setAdaptive_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetAdaptive_Z));
			return cb_setAdaptive_Z;
		}

		/// <summary>
		/// Setter direction of the same path: Java's setAdaptive(boolean) arrives here, and the
		/// value goes through the virtual Adaptive setter.
		/// </summary>
		static void n_SetAdaptive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Ironsource.Mediationsdk.ISBannerSize __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.ISBannerSize> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Adaptive = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to the Java pair isAdaptive()/setAdaptive(boolean). In the signatures, "Z" is the
		/// JNI code for boolean and "V" for void.
		/// </summary>
		public virtual unsafe bool Adaptive {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISBannerSize']/method[@name='isAdaptive' and count(parameter)=0]"
			[Register ("isAdaptive", "()Z", "GetIsAdaptiveHandler")]
			get {
				const string __id = "isAdaptive.()Z";
				
			try {
				// A virtual invocation, so a Java-side override of isAdaptive() is honoured
				// instead of the base implementation.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISBannerSize']/method[@name='setAdaptive' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAdaptive", "(Z)V", "GetSetAdaptive_ZHandler")]
			set {
				const string __id = "setAdaptive.(Z)V";
				// The argument buffer lives on the stack only for this call, and its single slot
				// holds the boolean being set.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
			try {
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			}
		}

		static Delegate? cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDescription));
			return cb_getDescription;
		}

		/// <summary>
		/// Java expects a string reference back, so the managed Description is turned into a new
		/// Java string before it is returned.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.ISBannerSize __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.ISBannerSize> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		public virtual unsafe string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISBannerSize']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				
			try {
				// The Java call returns a local reference. TransferLocalRef lets GetString release
				// it after copying the text into a .NET string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		static Delegate? cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHeight));
			return cb_getHeight;
		}

		/// <summary>
		/// Java's getHeight() on a managed peer returns whatever the virtual Height property
		/// yields, so a C# override controls the value Java sees.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.ISBannerSize __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.ISBannerSize> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Height;
		}
#pragma warning restore 0169

		public virtual unsafe int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISBannerSize']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
				
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
			}
		}

		static Delegate? cb_isSmart;
#pragma warning disable 0169
		static Delegate GetIsSmartHandler ()
		{
			if (cb_isSmart == null)
				cb_isSmart = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsSmart));
			return cb_isSmart;
		}

		/// <summary>
		/// Same callback shape as n_IsAdaptive, for isSmart(). There is no setter counterpart for
		/// this flag.
		/// </summary>
		static bool n_IsSmart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.ISBannerSize __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.ISBannerSize> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSmart;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsSmart {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISBannerSize']/method[@name='isSmart' and count(parameter)=0]"
			[Register ("isSmart", "()Z", "GetIsSmartHandler")]
			get {
				const string __id = "isSmart.()Z";
				
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
			}
		}

		static Delegate? cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetWidth));
			return cb_getWidth;
		}

		/// <summary>
		/// Mirrors n_GetHeight for getWidth(), again returning the value of the virtual property.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.ISBannerSize __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.ISBannerSize> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Width;
		}
#pragma warning restore 0169

		public virtual unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISBannerSize']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISBannerSize']/method[@name='getMaximalAdaptiveHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMaximalAdaptiveHeight", "(I)I", "")]
		public static unsafe int GetMaximalAdaptiveHeight (int p0)
		{
			// Static method whose Register attribute has an empty connector, so Java has no route
			// to a managed override. The single int argument goes in a one-slot stack buffer, and
			// the Java int result is returned unchanged.
			const string __id = "getMaximalAdaptiveHeight.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		static Delegate? cb_setContainerParams_Lcom_ironsource_mediationsdk_ISContainerParams_;
#pragma warning disable 0169
		static Delegate GetSetContainerParams_Lcom_ironsource_mediationsdk_ISContainerParams_Handler ()
		{
			if (cb_setContainerParams_Lcom_ironsource_mediationsdk_ISContainerParams_ == null)
				cb_setContainerParams_Lcom_ironsource_mediationsdk_ISContainerParams_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetContainerParams_Lcom_ironsource_mediationsdk_ISContainerParams_));
			return cb_setContainerParams_Lcom_ironsource_mediationsdk_ISContainerParams_;
		}

		/// <summary>
		/// Java calling setContainerParams on a managed peer arrives here. Both the target and the
		/// parameter reference are wrapped without taking ownership, then passed to the virtual
		/// SetContainerParams.
		/// </summary>
		static void n_SetContainerParams_Lcom_ironsource_mediationsdk_ISContainerParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_params)
		{
			global::Com.Ironsource.Mediationsdk.ISBannerSize __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.ISBannerSize> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Ironsource.Mediationsdk.ISContainerParams? params_ = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.ISContainerParams> (native_params, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContainerParams (params_);
		}
#pragma warning restore 0169

		[Register ("setContainerParams", "(Lcom/ironsource/mediationsdk/ISContainerParams;)V", "GetSetContainerParams_Lcom_ironsource_mediationsdk_ISContainerParams_Handler")]
		public virtual unsafe void SetContainerParams (global::Com.Ironsource.Mediationsdk.ISContainerParams? p0)
		{
			const string __id = "setContainerParams.(Lcom/ironsource/mediationsdk/ISContainerParams;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as IntPtr.Zero, the JNI null reference. Otherwise the
				// wrapper's existing handle is passed as is.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle cannot be
				// released by garbage collection while Java is using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Reads the Java static field BANNER on every access, since nothing is cached here. Each
		/// get is a JNI field read, and TransferLocalRef hands the returned local reference to the
		/// wrapper.
		/// </summary>
		public static global::Com.Ironsource.Mediationsdk.ISBannerSize Banner {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISBannerSize']/field[@name='BANNER']"
			[Register ("BANNER")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.ISBannerSize> (_members.StaticFields.GetObjectValue ("BANNER.Lcom/ironsource/mediationsdk/ISBannerSize;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISBannerSize']/field[@name='containerParams']"
		[Register ("containerParams")]
		public global::Com.Ironsource.Mediationsdk.ISContainerParams? ContainerParams {
			get {
				// Reads the Java instance field containerParams directly rather than through a
				// getter. A zero handle comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.ISContainerParams> (_members.InstanceFields.GetObjectValue ("containerParams.Lcom/ironsource/mediationsdk/ISContainerParams;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value becomes a local JNI reference for SetValue. The finally block deletes
				// that reference, so it is freed even if setting the field throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("containerParams.Lcom/ironsource/mediationsdk/ISContainerParams;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("e")]
		protected static global::Com.Ironsource.Mediationsdk.ISBannerSize E {
			get {
				// Same static-field read as Banner, here on the field named e. It is protected, so
				// only this class and subclasses can reach it.
				return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.ISBannerSize> (_members.StaticFields.GetObjectValue ("e.Lcom/ironsource/mediationsdk/ISBannerSize;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Large, Rectangle and Smart each repeat Banner's per-access read of their own Java static
		/// field.
		/// </summary>
		public static global::Com.Ironsource.Mediationsdk.ISBannerSize Large {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISBannerSize']/field[@name='LARGE']"
			[Register ("LARGE")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.ISBannerSize> (_members.StaticFields.GetObjectValue ("LARGE.Lcom/ironsource/mediationsdk/ISBannerSize;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static global::Com.Ironsource.Mediationsdk.ISBannerSize Rectangle {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISBannerSize']/field[@name='RECTANGLE']"
			[Register ("RECTANGLE")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.ISBannerSize> (_members.StaticFields.GetObjectValue ("RECTANGLE.Lcom/ironsource/mediationsdk/ISBannerSize;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static global::Com.Ironsource.Mediationsdk.ISBannerSize Smart {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISBannerSize']/field[@name='SMART']"
			[Register ("SMART")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.ISBannerSize> (_members.StaticFields.GetObjectValue ("SMART.Lcom/ironsource/mediationsdk/ISBannerSize;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handle of the Java class behind this type. The new modifier hides the base member of the
		/// same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the member table it uses for every field and method
		/// lookup on this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance against ThresholdClass and ThresholdType to tell
		/// whether it is exactly this type or a subclass when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, with transfer saying whether the wrapper takes over the
		/// handle. It is protected so that subclasses can chain to it.
		/// </summary>
		protected ISBannerSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-type JNI member table. Every method ID and field ID used in this class is resolved
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/ISBannerSize", typeof (ISBannerSize));
	}
}
