/*
 * Presents a Java ad-information object to C# as read-only properties: ten return strings and two
 * return boxed Java Double values. Each getter calls the matching Java method through the shared
 * _members table and turns the returned local reference into a managed value. Calls can also run
 * the other way. Each property's Register attribute names a static Get…Handler method, which
 * builds a delegate around an n_… callback once and keeps it, so a Java call to the getter can
 * reach a managed override. Every route depends on _members, which ties this type to its Java
 * class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ironsource.mediationsdk.adunit.adapter.utility']/class[@name='AdInfo']"
	[global::Android.Runtime.Register ("com/ironsource/mediationsdk/adunit/adapter/utility/AdInfo", DoNotGenerateAcw=true)]
	public class AdInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegates, one per getter. Each stays null until its Get…Handler method
		/// is first asked for it, and the same delegate is then handed back on every later request.
		/// </summary>
		static Delegate cb_getAb;
		static Delegate cb_getAdNetwork;
		static Delegate cb_getAdUnit;
		static Delegate cb_getAuctionId;
		static Delegate cb_getCountry;
		static Delegate cb_getEncryptedCPM;
		static Delegate cb_getInstanceId;
		static Delegate cb_getInstanceName;
		static Delegate cb_getLifetimeRevenue;
		static Delegate cb_getPrecision;
		static Delegate cb_getRevenue;
		static Delegate cb_getSegmentName;
		/// <summary>
		/// JNI handle of the Java class, read from the same _members table that the instance calls
		/// use. The new modifier hides the base-class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the per-type member table so JNI helpers in the base class resolve methods on
		/// this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and managed type of this
		/// binding. Both are read from _members, so they always describe the same pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance given by its handle. The transfer argument tells the
		/// base class whether to take over the reference or leave it with the caller. No public
		/// constructor exists, so instances come from Java references passed into managed code.
		/// </summary>
		protected AdInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetAbHandler ()
		{
			// Lazy creation: on the first request this wraps n_GetAb in the _JniMarshal_PP_L
			// shape, which takes the JNI environment and an object handle and returns an object
			// reference.
			if (cb_getAb == null)
				cb_getAb = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAb);
			return cb_getAb;
		}

		/// <summary>
		/// Entry point when Java calls getAb on an object whose managed peer supplies Ab. Here
		/// jnienv is the calling thread's JNI environment and native__this is the Java object.
		/// </summary>
		static IntPtr n_GetAb (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the Java caller for the length
			// of the call, and the lookup must not release it. The null-forgiving operator assumes
			// a managed peer is found.
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so an override runs, then hands Java a new
			// string reference holding the result.
			return JNIEnv.NewString (__this.Ab);
		}

		/// <summary>
		/// Virtual so a managed subclass can override it. The Register attribute gives the Java
		/// name, the JNI signature and the handler that links such an override back to Java.
		/// </summary>
		public virtual unsafe string? Ab {
			[Register ("getAb", "()Ljava/lang/String;", "GetGetAbHandler")]
			get {
				// Lookup key: the Java method name, a dot, then the JNI signature. Here the method
				// takes no arguments and returns java.lang.String.
				const string __id = "getAb.()Ljava/lang/String;";
				// Dispatches virtually on the Java side, so a Java subclass's getAb is the one
				// that runs. The null argument list passes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString release the local reference after copying the
				// text. A null Java result comes back as null, matching the nullable return type.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetAdNetworkHandler ()
		{
			if (cb_getAdNetwork == null)
				cb_getAdNetwork = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdNetwork);
			return cb_getAdNetwork;
		}

		static IntPtr n_GetAdNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AdNetwork);
		}

		public virtual unsafe string? AdNetwork {
			[Register ("getAdNetwork", "()Ljava/lang/String;", "GetGetAdNetworkHandler")]
			get {
				const string __id = "getAdNetwork.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetAdUnitHandler ()
		{
			if (cb_getAdUnit == null)
				cb_getAdUnit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdUnit);
			return cb_getAdUnit;
		}

		static IntPtr n_GetAdUnit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AdUnit);
		}

		public virtual unsafe string? AdUnit {
			[Register ("getAdUnit", "()Ljava/lang/String;", "GetGetAdUnitHandler")]
			get {
				const string __id = "getAdUnit.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetAuctionIdHandler ()
		{
			if (cb_getAuctionId == null)
				cb_getAuctionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuctionId);
			return cb_getAuctionId;
		}

		static IntPtr n_GetAuctionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AuctionId);
		}

		public virtual unsafe string? AuctionId {
			[Register ("getAuctionId", "()Ljava/lang/String;", "GetGetAuctionIdHandler")]
			get {
				const string __id = "getAuctionId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetCountryHandler ()
		{
			if (cb_getCountry == null)
				cb_getCountry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountry);
			return cb_getCountry;
		}

		static IntPtr n_GetCountry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Country);
		}

		/// <summary>
		/// Country is returned exactly as Java gives it; this side does no formatting or checking.
		/// </summary>
		public virtual unsafe string? Country {
			[Register ("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler")]
			get {
				const string __id = "getCountry.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetEncryptedCPMHandler ()
		{
			if (cb_getEncryptedCPM == null)
				cb_getEncryptedCPM = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncryptedCPM);
			return cb_getEncryptedCPM;
		}

		static IntPtr n_GetEncryptedCPM (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.EncryptedCPM);
		}

		/// <summary>
		/// Uses the same string route as the other getters. The value is passed through as Java
		/// returns it, with no decoding on this side.
		/// </summary>
		public virtual unsafe string? EncryptedCPM {
			[Register ("getEncryptedCPM", "()Ljava/lang/String;", "GetGetEncryptedCPMHandler")]
			get {
				const string __id = "getEncryptedCPM.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetInstanceIdHandler ()
		{
			if (cb_getInstanceId == null)
				cb_getInstanceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInstanceId);
			return cb_getInstanceId;
		}

		static IntPtr n_GetInstanceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.InstanceId);
		}

		public virtual unsafe string? InstanceId {
			[Register ("getInstanceId", "()Ljava/lang/String;", "GetGetInstanceIdHandler")]
			get {
				const string __id = "getInstanceId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetInstanceNameHandler ()
		{
			if (cb_getInstanceName == null)
				cb_getInstanceName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInstanceName);
			return cb_getInstanceName;
		}

		static IntPtr n_GetInstanceName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.InstanceName);
		}

		public virtual unsafe string? InstanceName {
			[Register ("getInstanceName", "()Ljava/lang/String;", "GetGetInstanceNameHandler")]
			get {
				const string __id = "getInstanceName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetLifetimeRevenueHandler ()
		{
			if (cb_getLifetimeRevenue == null)
				cb_getLifetimeRevenue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLifetimeRevenue);
			return cb_getLifetimeRevenue;
		}

		/// <summary>
		/// Same callback shape as the string getters, but the property already holds a Java object,
		/// so no string conversion is needed.
		/// </summary>
		static IntPtr n_GetLifetimeRevenue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a local reference to the Double's Java object. A null
			// property yields a null reference.
			return JNIEnv.ToLocalJniHandle (__this.LifetimeRevenue);
		}

		/// <summary>
		/// Returns a boxed java.lang.Double rather than a C# double, so a missing value can be
		/// null. Callers that need a number must unwrap it, for example with DoubleValue().
		/// </summary>
		public virtual unsafe global::Java.Lang.Double? LifetimeRevenue {
			[Register ("getLifetimeRevenue", "()Ljava/lang/Double;", "GetGetLifetimeRevenueHandler")]
			get {
				// The signature ()Ljava/lang/Double; marks the Java method as returning the boxed
				// object type, which matches the property's type.
				const string __id = "getLifetimeRevenue.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference as a managed Java.Lang.Double and,
				// through TransferLocalRef, takes over and releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrecision);
			return cb_getPrecision;
		}

		static IntPtr n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Precision);
		}

		/// <summary>
		/// Precision is a string here, not a number; its format is whatever the Java method
		/// returns.
		/// </summary>
		public virtual unsafe string? Precision {
			[Register ("getPrecision", "()Ljava/lang/String;", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetRevenueHandler ()
		{
			if (cb_getRevenue == null)
				cb_getRevenue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRevenue);
			return cb_getRevenue;
		}

		static IntPtr n_GetRevenue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Revenue);
		}

		/// <summary>
		/// Revenue uses the same Double return path as LifetimeRevenue, so it can also be null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Double? Revenue {
			[Register ("getRevenue", "()Ljava/lang/Double;", "GetGetRevenueHandler")]
			get {
				const string __id = "getRevenue.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSegmentNameHandler ()
		{
			if (cb_getSegmentName == null)
				cb_getSegmentName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSegmentName);
			return cb_getSegmentName;
		}

		static IntPtr n_GetSegmentName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo __this = global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SegmentName);
		}

		public virtual unsafe string? SegmentName {
			[Register ("getSegmentName", "()Ljava/lang/String;", "GetGetSegmentNameHandler")]
			get {
				const string __id = "getSegmentName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ties this type to its Java class by JNI name. Every property call, class_ref,
		/// ThresholdClass and ThresholdType go through this table. If the name does not match the
		/// Java class, lookups through it cannot find the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/ironsource/mediationsdk/adunit/adapter/utility/AdInfo", typeof (AdInfo));
	}
}
