/*
 * Exposes the Java class com/ironsource/mediationsdk/IronSource and its nested AD_UNIT enum to C#
 * through JNI. Each static wrapper turns strings, arrays and collections into Java local
 * references and packs the arguments into a stack-allocated JniArgumentValue block in Java
 * parameter order. It then calls _members.StaticMethods with a "name.signature" key, wraps any
 * returned handle, and in finally deletes the local references and keeps managed arguments alive.
 * The C# events at the end sit on the Set...Listener and AddImpressionDataListener methods: the
 * first handler in a listener family creates an implementor, installs it in Java and stores it in
 * a weak_implementor_ field. Removal clears the Java listener once that implementor has no
 * handlers left.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Org.Json;

namespace Com.Ironsource.Mediationsdk
{
	/// <summary>
	/// The class is abstract and its only constructor takes a Java handle, so an instance comes
	/// from a subclass or from wrapping an object Java already has. All SDK operations are static
	/// and need no instance. The events near the end are instance members, so subscribing needs an
	/// instance, and each instance keeps its own weak_implementor_ fields and its own implementor
	/// objects.
	/// </summary>
	[Register ("com/ironsource/mediationsdk/IronSource", DoNotGenerateAcw=true)]
	public abstract class IronSource
		: global::Java.Lang.Object
	{
		/// <summary>
		/// Each weak_implementor_ field belongs to one listener family and is passed by ref to
		/// EventHelper.AddEventHandler and RemoveEventHandler, which store the implementor they
		/// create here and read it back on later calls. Events that share a field share one Java
		/// listener object. Being a WeakReference, the field does not by itself keep the
		/// implementor alive. This one serves only the ImpressionData event.
		/// </summary>
		WeakReference? weak_implementor_AddImpressionDataListener;
		WeakReference? weak_implementor_SetISDemandOnlyInterstitialListener;
		/// <summary>
		/// Shared by the seven demand-only events RewardedVideoAdClicked, Closed, LoadFailed,
		/// LoadSuccess, Opened, Rewarded and ShowFailed, which all install their implementor
		/// through SetISDemandOnlyRewardedVideoListener.
		/// </summary>
		WeakReference? weak_implementor_SetISDemandOnlyRewardedVideoListener;
		/// <summary>
		/// Used only by InterstitialAdShowSucceeded, the one event declared here for the
		/// IInterstitialListener family.
		/// </summary>
		WeakReference? weak_implementor_SetInterstitialListener;
		/// <summary>
		/// Shared by the seven level-play interstitial events AdClicked, AdClosed, AdLoadFailed,
		/// AdOpened, AdReady, AdShowFailed and AdShowSucceeded, all routed through
		/// SetLevelPlayInterstitialListener.
		/// </summary>
		WeakReference? weak_implementor_SetLevelPlayInterstitialListener;
		/// <summary>
		/// Used only by the Log event.
		/// </summary>
		WeakReference? weak_implementor_SetLogListener;
		/// <summary>
		/// Shared by the six offerwall events, from GetOfferwallCreditsFailed to
		/// OfferwallShowFailed, all routed through SetOfferwallListener.
		/// </summary>
		WeakReference? weak_implementor_SetOfferwallListener;
		/// <summary>
		/// Shared by RewardedVideoAdEnded, RewardedVideoAdStarted and
		/// RewardedVideoAvailabilityChanged. These go through SetRewardedVideoListener and are a
		/// separate family from the demand-only RewardedVideoAd* events.
		/// </summary>
		WeakReference? weak_implementor_SetRewardedVideoListener;
		/// <summary>
		/// Used only by the Segment event.
		/// </summary>
		WeakReference? weak_implementor_SetSegmentListener;

		/// <summary>
		/// Raw JNI handle of the Java class object that _members resolved from the class name given
		/// to XAPeerMembers. It is read from the shared lookup on each access, not stored in a
		/// field of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static _members, so instance-level interop on this type uses the same class
		/// registration as the static calls below.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class and
		/// managed type that mark where this binding begins. The base uses them when it decides how
		/// to dispatch calls on a subclass instance. Both come from _members, so they stay
		/// consistent with class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer tells the base whether the wrapper takes over
		/// a local reference, a global one, or neither. No managed code in this class calls it; it
		/// exists for subclasses and for the runtime when it wraps a Java object of this class.
		/// </summary>
		protected IronSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Resolves the Java class once for the type, by its JNI name with slashes. Every static
		/// method and field access below looks members up through it with "name.signature" strings.
		/// Such a key must match the Java declaration character for character, or the lookup fails
		/// when the call runs, not when the code compiles.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/IronSource", typeof (IronSource));

		/// <summary>
		/// Wraps the Java enum nested in IronSource. The class is sealed and its constructor is
		/// internal, so callers get instances only from the five constant getters, ValueOf or
		/// Values, all of which wrap objects returned by Java.
		/// </summary>
		[Register ("com/ironsource/mediationsdk/IronSource$AD_UNIT", DoNotGenerateAcw=true)]
		public sealed class AD_UNIT : global::Java.Lang.Enum {

			/// <summary>
			/// Same role as the outer class_ref, but resolved for the nested enum class through
			/// this type's own _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal AD_UNIT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// JNI names a nested class with '$' between outer and inner name. This string and
			/// every AD_UNIT descriptor in the keys below must keep that form.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/IronSource$AD_UNIT", typeof (AD_UNIT));
			/// <summary>
			/// Turns name into a Java string, calls the enum's static valueOf and wraps the
			/// constant it returns. Java's Enum.valueOf matches case-sensitively, so "BANNER" finds
			/// the Banner constant while "banner" is rejected with an exception from Java. The
			/// local string reference is deleted in finally whether the call returns or throws.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;", "")]
			public static unsafe global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT? ValueOf (string? name)
			{
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// The argument block is stack memory for this call only, which is why the
					// method is unsafe and why nothing has to be freed for it afterward. Its
					// length must equal the Java parameter count, here one.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;", __args);
					// TransferLocalRef hands the returned local reference to the wrapper, so no
					// DeleteLocalRef for the result follows. Only the argument string is released
					// in finally.
					return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Calls the Java values() method with no arguments, which returns the constants in
			/// declaration order. GetArray is given typeof(AD_UNIT), so it wraps each element as
			/// AD_UNIT, and the cast of the returned array to AD_UNIT[] relies on that.
			/// </summary>
			[Register ("values", "()[Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;", "")]
			public static unsafe global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT[] Values ()
			{
				return (AD_UNIT[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (AD_UNIT));
			}

			/// <summary>
			/// Each of the five constant getters reads its static field through JNI on every access
			/// and wraps the result. The key joins the Java constant name to the enum's type
			/// descriptor, for example OFFERWALL with
			/// Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;.
			/// </summary>
			[Register ("OFFERWALL")]
			public static global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT Offerwall {
				get {
					return GetObject<global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT> (_members.StaticFields.GetObjectValue ("OFFERWALL.Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern as Offerwall, reading the INTERSTITIAL field.
			/// </summary>
			[Register ("INTERSTITIAL")]
			public static global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT Interstitial {
				get {
					return GetObject<global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT> (_members.StaticFields.GetObjectValue ("INTERSTITIAL.Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("BANNER")]
			public static global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT Banner {
				get {
					return GetObject<global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT> (_members.StaticFields.GetObjectValue ("BANNER.Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The C# name RewardedVideo drops the underscore of REWARDED_VIDEO, but the field key
			/// must keep the Java spelling.
			/// </summary>
			[Register ("REWARDED_VIDEO")]
			public static global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT RewardedVideo {
				get {
					return GetObject<global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT> (_members.StaticFields.GetObjectValue ("REWARDED_VIDEO.Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// NATIVE_AD becomes NativeAd the same way. The Register attribute and the key both
			/// keep the Java constant name.
			/// </summary>
			[Register ("NATIVE_AD")]
			public static global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT NativeAd {
				get {
					return GetObject<global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT> (_members.StaticFields.GetObjectValue ("NATIVE_AD.Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Each read is a fresh JNI call to the static isInterstitialReady, so the value is not
		/// cached and two reads in a row can differ. The finally block is empty because a call with
		/// no arguments creates nothing to release.
		/// </summary>
		public static unsafe bool IsInterstitialReady {
			[Register ("isInterstitialReady", "()Z", "")]
			get {
				try {
					return _members.StaticMethods.InvokeBooleanMethod ("isInterstitialReady.()Z", null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as IsInterstitialReady, asking isOfferwallAvailable on every read.
		/// </summary>
		public static unsafe bool IsOfferwallAvailable {
			[Register ("isOfferwallAvailable", "()Z", "")]
			get {
				try {
					return _members.StaticMethods.InvokeBooleanMethod ("isOfferwallAvailable.()Z", null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern, asking isRewardedVideoAvailable on every read.
		/// </summary>
		public static unsafe bool IsRewardedVideoAvailable {
			[Register ("isRewardedVideoAvailable", "()Z", "")]
			get {
				try {
					return _members.StaticMethods.InvokeBooleanMethod ("isRewardedVideoAvailable.()Z", null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Passes the listener's Java handle, or a null Java reference when listener is null. The
		/// cast to Java.Lang.Object means listener must be a Java-backed object: a C# class that
		/// implements only the interface throws InvalidCastException at the cast, before any JNI
		/// call. The ImpressionData event also adds its implementor through this method.
		/// </summary>
		[Register ("addImpressionDataListener", "(Lcom/ironsource/mediationsdk/impressionData/ImpressionDataListener;)V", "")]
		public static unsafe void AddImpressionDataListener (global::Com.Ironsource.Mediationsdk.ImpressionData.IImpressionDataListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("addImpressionDataListener.(Lcom/ironsource/mediationsdk/impressionData/ImpressionDataListener;)V", __args);
			} finally {
				// GC.KeepAlive keeps the managed listener reachable until after the JNI call
				// returns. Without it, the wrapper could be collected while Java is still reading
				// the handle taken from it a few lines earlier.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Calls the Java method with no arguments. It is the counterpart of
		/// SetRewardedVideoServerParameters, which sends a map.
		/// </summary>
		[Register ("clearRewardedVideoServerParameters", "()V", "")]
		public static unsafe void ClearRewardedVideoServerParameters ()
		{
			try {
				_members.StaticMethods.InvokeVoidMethod ("clearRewardedVideoServerParameters.()V", null);
			} finally {
			}
		}

		/// <summary>
		/// Sends the activity and size handles, each turned into a null Java reference when the C#
		/// argument is null, and wraps the returned IronSourceBannerLayout. That layout is the one
		/// LoadBanner and DestroyBanner take. Both arguments are kept alive until the call has
		/// returned.
		/// </summary>
		[Register ("createBanner", "(Landroid/app/Activity;Lcom/ironsource/mediationsdk/ISBannerSize;)Lcom/ironsource/mediationsdk/IronSourceBannerLayout;", "")]
		public static unsafe global::Com.Ironsource.Mediationsdk.IronSourceBannerLayout? CreateBanner (global::Android.App.Activity? activity, global::Com.Ironsource.Mediationsdk.ISBannerSize? size)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createBanner.(Landroid/app/Activity;Lcom/ironsource/mediationsdk/ISBannerSize;)Lcom/ironsource/mediationsdk/IronSourceBannerLayout;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.IronSourceBannerLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (activity);
				GC.KeepAlive (size);
			}
		}

		/// <summary>
		/// Same argument handling as CreateBanner, but it calls createBannerForDemandOnly and wraps
		/// an ISDemandOnlyBannerLayout. That is the layout type LoadISDemandOnlyBanner and
		/// LoadISDemandOnlyBannerWithAdm expect.
		/// </summary>
		[Register ("createBannerForDemandOnly", "(Landroid/app/Activity;Lcom/ironsource/mediationsdk/ISBannerSize;)Lcom/ironsource/mediationsdk/demandOnly/ISDemandOnlyBannerLayout;", "")]
		public static unsafe global::Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyBannerLayout? CreateBannerForDemandOnly (global::Android.App.Activity? activity, global::Com.Ironsource.Mediationsdk.ISBannerSize? size)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createBannerForDemandOnly.(Landroid/app/Activity;Lcom/ironsource/mediationsdk/ISBannerSize;)Lcom/ironsource/mediationsdk/demandOnly/ISDemandOnlyBannerLayout;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyBannerLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (activity);
				GC.KeepAlive (size);
			}
		}

		/// <summary>
		/// Takes the IronSourceBannerLayout from CreateBanner by handle. Demand-only banners are
		/// destroyed by instance id through DestroyISDemandOnlyBanner instead.
		/// </summary>
		[Register ("destroyBanner", "(Lcom/ironsource/mediationsdk/IronSourceBannerLayout;)V", "")]
		public static unsafe void DestroyBanner (global::Com.Ironsource.Mediationsdk.IronSourceBannerLayout? banner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((banner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) banner).Handle);
				_members.StaticMethods.InvokeVoidMethod ("destroyBanner.(Lcom/ironsource/mediationsdk/IronSourceBannerLayout;)V", __args);
			} finally {
				GC.KeepAlive (banner);
			}
		}

		/// <summary>
		/// The instance id becomes a Java local reference before try and is deleted in finally.
		/// Every method here that takes a string uses the same pairing, so a returned value or a
		/// thrown exception both release it.
		/// </summary>
		[Register ("destroyISDemandOnlyBanner", "(Ljava/lang/String;)V", "")]
		public static unsafe void DestroyISDemandOnlyBanner (string? instanceId)
		{
			IntPtr native_instanceId = JNIEnv.NewString (instanceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_instanceId);
				_members.StaticMethods.InvokeVoidMethod ("destroyISDemandOnlyBanner.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_instanceId);
			}
		}

		/// <summary>
		/// Passes the context handle and converts the returned java.lang.String to a C# string.
		/// TransferLocalRef lets GetString release the local reference, so no separate delete
		/// follows.
		/// </summary>
		[Register ("getAdvertiserId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string? GetAdvertiserId (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAdvertiserId.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same pattern as GetAdvertiserId, calling getISDemandOnlyBiddingData and returning its
		/// string.
		/// </summary>
		[Register ("getISDemandOnlyBiddingData", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string? GetISDemandOnlyBiddingData (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getISDemandOnlyBiddingData.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Wraps the returned object as InterstitialPlacement. GetRewardedVideoPlacementInfo makes
		/// the same call shape but wraps a Placement instead.
		/// </summary>
		[Register ("getInterstitialPlacementInfo", "(Ljava/lang/String;)Lcom/ironsource/mediationsdk/model/InterstitialPlacement;", "")]
		public static unsafe global::Com.Ironsource.Mediationsdk.Model.InterstitialPlacement? GetInterstitialPlacementInfo (string? placementName)
		{
			IntPtr native_placementName = JNIEnv.NewString (placementName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementName);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInterstitialPlacementInfo.(Ljava/lang/String;)Lcom/ironsource/mediationsdk/model/InterstitialPlacement;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Model.InterstitialPlacement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementName);
			}
		}

		/// <summary>
		/// The call returns nothing to C#. The offerwall events below, such as
		/// GetOfferwallCreditsFailed, are the listener-side path this class offers for what follows
		/// it.
		/// </summary>
		[Register ("getOfferwallCredits", "()V", "")]
		public static unsafe void GetOfferwallCredits ()
		{
			try {
				_members.StaticMethods.InvokeVoidMethod ("getOfferwallCredits.()V", null);
			} finally {
			}
		}

		/// <summary>
		/// Same shape as GetInterstitialPlacementInfo, but the Java method returns the Placement
		/// model type.
		/// </summary>
		[Register ("getRewardedVideoPlacementInfo", "(Ljava/lang/String;)Lcom/ironsource/mediationsdk/model/Placement;", "")]
		public static unsafe global::Com.Ironsource.Mediationsdk.Model.Placement? GetRewardedVideoPlacementInfo (string? placementName)
		{
			IntPtr native_placementName = JNIEnv.NewString (placementName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementName);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRewardedVideoPlacementInfo.(Ljava/lang/String;)Lcom/ironsource/mediationsdk/model/Placement;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.Model.Placement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementName);
			}
		}

		/// <summary>
		/// First of four Init overloads, each bound to its own Java signature. They differ in
		/// whether an InitializationListener and an AD_UNIT array are passed; this one sends only
		/// the context and application key.
		/// </summary>
		[Register ("init", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? context, string? applicationKey)
		{
			IntPtr native_applicationKey = JNIEnv.NewString (applicationKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_applicationKey);
				_members.StaticMethods.InvokeVoidMethod ("init.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationKey);
				// Both releases must come after the JNI call; their order relative to each other
				// does not matter.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// adUnits is a params array, so Init(context, key, AD_UNIT.Interstitial,
		/// AD_UNIT.RewardedVideo) arrives as a two-element array. JNIEnv.NewArray then builds a
		/// Java array holding the two enum handles.
		/// </summary>
		[Register ("init", "(Landroid/content/Context;Ljava/lang/String;[Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? context, string? applicationKey, params global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT[]? adUnits)
		{
			IntPtr native_applicationKey = JNIEnv.NewString (applicationKey);
			IntPtr native_adUnits = JNIEnv.NewArray (adUnits);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_applicationKey);
				__args [2] = new JniArgumentValue (native_adUnits);
				_members.StaticMethods.InvokeVoidMethod ("init.(Landroid/content/Context;Ljava/lang/String;[Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationKey);
				if (adUnits != null) {
					// CopyArray writes the Java array's elements back into adUnits after the call,
					// so an element Java replaced would show up in the caller's array. The
					// copy-back and the delete both happen only for a non-null adUnits.
					JNIEnv.CopyArray (native_adUnits, adUnits);
					JNIEnv.DeleteLocalRef (native_adUnits);
				}
				GC.KeepAlive (context);
				GC.KeepAlive (adUnits);
			}
		}

		/// <summary>
		/// The listener is sent as a bare handle and is not stored in any weak_implementor_ field,
		/// so it stays apart from the event-based listener families below.
		/// </summary>
		[Register ("init", "(Landroid/content/Context;Ljava/lang/String;Lcom/ironsource/mediationsdk/sdk/InitializationListener;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? context, string? applicationKey, global::Com.Ironsource.Mediationsdk.Sdk.IInitializationListener? listener)
		{
			IntPtr native_applicationKey = JNIEnv.NewString (applicationKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_applicationKey);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("init.(Landroid/content/Context;Ljava/lang/String;Lcom/ironsource/mediationsdk/sdk/InitializationListener;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationKey);
				GC.KeepAlive (context);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Combines the listener and params-array overloads. If the caller names no AD_UNIT values,
		/// C# passes an empty array rather than null, so the copy-back branch in finally still runs
		/// on zero elements.
		/// </summary>
		[Register ("init", "(Landroid/content/Context;Ljava/lang/String;Lcom/ironsource/mediationsdk/sdk/InitializationListener;[Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? context, string? applicationKey, global::Com.Ironsource.Mediationsdk.Sdk.IInitializationListener? listener, params global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT[]? adUnits)
		{
			IntPtr native_applicationKey = JNIEnv.NewString (applicationKey);
			IntPtr native_adUnits = JNIEnv.NewArray (adUnits);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_applicationKey);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [3] = new JniArgumentValue (native_adUnits);
				_members.StaticMethods.InvokeVoidMethod ("init.(Landroid/content/Context;Ljava/lang/String;Lcom/ironsource/mediationsdk/sdk/InitializationListener;[Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationKey);
				if (adUnits != null) {
					JNIEnv.CopyArray (native_adUnits, adUnits);
					JNIEnv.DeleteLocalRef (native_adUnits);
				}
				GC.KeepAlive (context);
				GC.KeepAlive (listener);
				GC.KeepAlive (adUnits);
			}
		}

		/// <summary>
		/// Calls the Java initISDemandOnly with the same marshaling as the three-argument Init: a
		/// string for the key, a Java array for adUnits and a copy-back afterward.
		/// </summary>
		[Register ("initISDemandOnly", "(Landroid/content/Context;Ljava/lang/String;[Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;)V", "")]
		public static unsafe void InitISDemandOnly (global::Android.Content.Context? context, string? applicationKey, params global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT[]? adUnits)
		{
			IntPtr native_applicationKey = JNIEnv.NewString (applicationKey);
			IntPtr native_adUnits = JNIEnv.NewArray (adUnits);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_applicationKey);
				__args [2] = new JniArgumentValue (native_adUnits);
				_members.StaticMethods.InvokeVoidMethod ("initISDemandOnly.(Landroid/content/Context;Ljava/lang/String;[Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationKey);
				if (adUnits != null) {
					JNIEnv.CopyArray (native_adUnits, adUnits);
					JNIEnv.DeleteLocalRef (native_adUnits);
				}
				GC.KeepAlive (context);
				GC.KeepAlive (adUnits);
			}
		}

		/// <summary>
		/// Returns the Java boolean for the named placement. The return sits inside try, so the
		/// placement string is still released in finally after the value is read.
		/// </summary>
		[Register ("isBannerPlacementCapped", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsBannerPlacementCapped (string? placementName)
		{
			IntPtr native_placementName = JNIEnv.NewString (placementName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementName);
				return _members.StaticMethods.InvokeBooleanMethod ("isBannerPlacementCapped.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementName);
			}
		}

		/// <summary>
		/// Demand-only checks take an instance id string rather than a placement name; the
		/// marshaling is otherwise the same as IsBannerPlacementCapped.
		/// </summary>
		[Register ("isISDemandOnlyInterstitialReady", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsISDemandOnlyInterstitialReady (string? instanceId)
		{
			IntPtr native_instanceId = JNIEnv.NewString (instanceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_instanceId);
				return _members.StaticMethods.InvokeBooleanMethod ("isISDemandOnlyInterstitialReady.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_instanceId);
			}
		}

		/// <summary>
		/// Same as IsISDemandOnlyInterstitialReady, asking isISDemandOnlyRewardedVideoAvailable for
		/// the given instance id.
		/// </summary>
		[Register ("isISDemandOnlyRewardedVideoAvailable", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsISDemandOnlyRewardedVideoAvailable (string? instanceId)
		{
			IntPtr native_instanceId = JNIEnv.NewString (instanceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_instanceId);
				return _members.StaticMethods.InvokeBooleanMethod ("isISDemandOnlyRewardedVideoAvailable.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_instanceId);
			}
		}

		/// <summary>
		/// Same pattern for interstitial placements; the string is freed in finally once the
		/// boolean is taken.
		/// </summary>
		[Register ("isInterstitialPlacementCapped", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsInterstitialPlacementCapped (string? placementName)
		{
			IntPtr native_placementName = JNIEnv.NewString (placementName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementName);
				return _members.StaticMethods.InvokeBooleanMethod ("isInterstitialPlacementCapped.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementName);
			}
		}

		/// <summary>
		/// Same pattern for rewarded video placements.
		/// </summary>
		[Register ("isRewardedVideoPlacementCapped", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsRewardedVideoPlacementCapped (string? placementName)
		{
			IntPtr native_placementName = JNIEnv.NewString (placementName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementName);
				return _members.StaticMethods.InvokeBooleanMethod ("isRewardedVideoPlacementCapped.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementName);
			}
		}

		/// <summary>
		/// Sends only the context handle and keeps the context alive until the call returns.
		/// </summary>
		[Register ("launchTestSuite", "(Landroid/content/Context;)V", "")]
		public static unsafe void LaunchTestSuite (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("launchTestSuite.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Loads into a layout made by CreateBanner. No string is involved, so only the banner is
		/// kept alive.
		/// </summary>
		[Register ("loadBanner", "(Lcom/ironsource/mediationsdk/IronSourceBannerLayout;)V", "")]
		public static unsafe void LoadBanner (global::Com.Ironsource.Mediationsdk.IronSourceBannerLayout? banner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((banner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) banner).Handle);
				_members.StaticMethods.InvokeVoidMethod ("loadBanner.(Lcom/ironsource/mediationsdk/IronSourceBannerLayout;)V", __args);
			} finally {
				GC.KeepAlive (banner);
			}
		}

		/// <summary>
		/// Takes the same layout as the one-argument LoadBanner, plus a placement name that is freed
		/// after the call.
		/// </summary>
		[Register ("loadBanner", "(Lcom/ironsource/mediationsdk/IronSourceBannerLayout;Ljava/lang/String;)V", "")]
		public static unsafe void LoadBanner (global::Com.Ironsource.Mediationsdk.IronSourceBannerLayout? banner, string? placementName)
		{
			IntPtr native_placementName = JNIEnv.NewString (placementName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((banner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) banner).Handle);
				__args [1] = new JniArgumentValue (native_placementName);
				_members.StaticMethods.InvokeVoidMethod ("loadBanner.(Lcom/ironsource/mediationsdk/IronSourceBannerLayout;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementName);
				GC.KeepAlive (banner);
			}
		}

		/// <summary>
		/// Three arguments in Java parameter order: activity, a layout from
		/// CreateBannerForDemandOnly and the instance id string. Only the string needs
		/// DeleteLocalRef; the two Java-backed objects are kept alive instead.
		/// </summary>
		[Register ("loadISDemandOnlyBanner", "(Landroid/app/Activity;Lcom/ironsource/mediationsdk/demandOnly/ISDemandOnlyBannerLayout;Ljava/lang/String;)V", "")]
		public static unsafe void LoadISDemandOnlyBanner (global::Android.App.Activity? activity, global::Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyBannerLayout? banner, string? instanceId)
		{
			IntPtr native_instanceId = JNIEnv.NewString (instanceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((banner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) banner).Handle);
				__args [2] = new JniArgumentValue (native_instanceId);
				_members.StaticMethods.InvokeVoidMethod ("loadISDemandOnlyBanner.(Landroid/app/Activity;Lcom/ironsource/mediationsdk/demandOnly/ISDemandOnlyBannerLayout;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_instanceId);
				GC.KeepAlive (activity);
				GC.KeepAlive (banner);
			}
		}

		/// <summary>
		/// serverData comes before instanceId in both the C# and the Java order. Each string gets
		/// its own local reference and both are deleted in finally, whichever way the call ends.
		/// </summary>
		[Register ("loadISDemandOnlyBannerWithAdm", "(Landroid/app/Activity;Lcom/ironsource/mediationsdk/demandOnly/ISDemandOnlyBannerLayout;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void LoadISDemandOnlyBannerWithAdm (global::Android.App.Activity? activity, global::Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyBannerLayout? banner, string? serverData, string? instanceId)
		{
			IntPtr native_serverData = JNIEnv.NewString (serverData);
			IntPtr native_instanceId = JNIEnv.NewString (instanceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((banner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) banner).Handle);
				__args [2] = new JniArgumentValue (native_serverData);
				__args [3] = new JniArgumentValue (native_instanceId);
				_members.StaticMethods.InvokeVoidMethod ("loadISDemandOnlyBannerWithAdm.(Landroid/app/Activity;Lcom/ironsource/mediationsdk/demandOnly/ISDemandOnlyBannerLayout;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_serverData);
				JNIEnv.DeleteLocalRef (native_instanceId);
				GC.KeepAlive (activity);
				GC.KeepAlive (banner);
			}
		}

		/// <summary>
		/// Activity plus instance id; the string is released and the activity kept alive after the
		/// call.
		/// </summary>
		[Register ("loadISDemandOnlyInterstitial", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static unsafe void LoadISDemandOnlyInterstitial (global::Android.App.Activity? activity, string? instanceId)
		{
			IntPtr native_instanceId = JNIEnv.NewString (instanceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_instanceId);
				_members.StaticMethods.InvokeVoidMethod ("loadISDemandOnlyInterstitial.(Landroid/app/Activity;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_instanceId);
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Same as LoadISDemandOnlyInterstitial with serverData added before instanceId; both
		/// strings are freed in finally.
		/// </summary>
		[Register ("loadISDemandOnlyInterstitialWithAdm", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void LoadISDemandOnlyInterstitialWithAdm (global::Android.App.Activity? activity, string? serverData, string? instanceId)
		{
			IntPtr native_serverData = JNIEnv.NewString (serverData);
			IntPtr native_instanceId = JNIEnv.NewString (instanceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_serverData);
				__args [2] = new JniArgumentValue (native_instanceId);
				_members.StaticMethods.InvokeVoidMethod ("loadISDemandOnlyInterstitialWithAdm.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_serverData);
				JNIEnv.DeleteLocalRef (native_instanceId);
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Rewarded video counterpart of LoadISDemandOnlyInterstitial, with identical marshaling.
		/// </summary>
		[Register ("loadISDemandOnlyRewardedVideo", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static unsafe void LoadISDemandOnlyRewardedVideo (global::Android.App.Activity? activity, string? instanceId)
		{
			IntPtr native_instanceId = JNIEnv.NewString (instanceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_instanceId);
				_members.StaticMethods.InvokeVoidMethod ("loadISDemandOnlyRewardedVideo.(Landroid/app/Activity;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_instanceId);
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Rewarded video counterpart of LoadISDemandOnlyInterstitialWithAdm; argument order is
		/// activity, serverData, instanceId.
		/// </summary>
		[Register ("loadISDemandOnlyRewardedVideoWithAdm", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void LoadISDemandOnlyRewardedVideoWithAdm (global::Android.App.Activity? activity, string? serverData, string? instanceId)
		{
			IntPtr native_serverData = JNIEnv.NewString (serverData);
			IntPtr native_instanceId = JNIEnv.NewString (instanceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_serverData);
				__args [2] = new JniArgumentValue (native_instanceId);
				_members.StaticMethods.InvokeVoidMethod ("loadISDemandOnlyRewardedVideoWithAdm.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_serverData);
				JNIEnv.DeleteLocalRef (native_instanceId);
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// No arguments, so the argument pointer passed to InvokeVoidMethod is null and nothing
		/// needs releasing.
		/// </summary>
		[Register ("loadInterstitial", "()V", "")]
		public static unsafe void LoadInterstitial ()
		{
			try {
				_members.StaticMethods.InvokeVoidMethod ("loadInterstitial.()V", null);
			} finally {
			}
		}

		/// <summary>
		/// Same no-argument pattern as LoadInterstitial.
		/// </summary>
		[Register ("loadRewardedVideo", "()V", "")]
		public static unsafe void LoadRewardedVideo ()
		{
			try {
				_members.StaticMethods.InvokeVoidMethod ("loadRewardedVideo.()V", null);
			} finally {
			}
		}

		/// <summary>
		/// Forwards the given activity to the Java onPause. This wrapper attaches no lifecycle hook
		/// of its own, so the caller decides when it runs.
		/// </summary>
		[Register ("onPause", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnPause (global::Android.App.Activity? activity)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onPause.(Landroid/app/Activity;)V", __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Counterpart of OnPause with the same single-activity marshaling.
		/// </summary>
		[Register ("onResume", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnResume (global::Android.App.Activity? activity)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onResume.(Landroid/app/Activity;)V", __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Removes by the listener's Java handle, so it needs the same Java-backed object that was
		/// added. The ImpressionData event's remove path passes its stored implementor here.
		/// </summary>
		[Register ("removeImpressionDataListener", "(Lcom/ironsource/mediationsdk/impressionData/ImpressionDataListener;)V", "")]
		public static unsafe void RemoveImpressionDataListener (global::Com.Ironsource.Mediationsdk.ImpressionData.IImpressionDataListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("removeImpressionDataListener.(Lcom/ironsource/mediationsdk/impressionData/ImpressionDataListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Clears the listener on the Java side only. weak_implementor_SetInterstitialListener is
		/// left as it was, so the InterstitialAdShowSucceeded event still refers to its implementor
		/// after this call.
		/// </summary>
		[Register ("removeInterstitialListener", "()V", "")]
		public static unsafe void RemoveInterstitialListener ()
		{
			try {
				_members.StaticMethods.InvokeVoidMethod ("removeInterstitialListener.()V", null);
			} finally {
			}
		}

		/// <summary>
		/// Same as RemoveInterstitialListener: weak_implementor_SetOfferwallListener is not
		/// touched.
		/// </summary>
		[Register ("removeOfferwallListener", "()V", "")]
		public static unsafe void RemoveOfferwallListener ()
		{
			try {
				_members.StaticMethods.InvokeVoidMethod ("removeOfferwallListener.()V", null);
			} finally {
			}
		}

		/// <summary>
		/// Same as above: weak_implementor_SetRewardedVideoListener is left unchanged.
		/// </summary>
		[Register ("removeRewardedVideoListener", "()V", "")]
		public static unsafe void RemoveRewardedVideoListener ()
		{
			try {
				_members.StaticMethods.InvokeVoidMethod ("removeRewardedVideoListener.()V", null);
			} finally {
			}
		}

		/// <summary>
		/// Sends a network name string and a JSONObject handle. The string is deleted and the JSON
		/// object kept alive in finally.
		/// </summary>
		[Register ("setAdRevenueData", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "")]
		public static unsafe void SetAdRevenueData (string? adNetwork, global::Org.Json.JSONObject? adRevenueData)
		{
			IntPtr native_adNetwork = JNIEnv.NewString (adNetwork);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_adNetwork);
				__args [1] = new JniArgumentValue ((adRevenueData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adRevenueData).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setAdRevenueData.(Ljava/lang/String;Lorg/json/JSONObject;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adNetwork);
				GC.KeepAlive (adRevenueData);
			}
		}

		/// <summary>
		/// A C# bool becomes a JNI boolean argument directly. No reference is created, so the
		/// finally block has nothing to do.
		/// </summary>
		[Register ("setAdaptersDebug", "(Z)V", "")]
		public static unsafe void SetAdaptersDebug (bool enable)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				_members.StaticMethods.InvokeVoidMethod ("setAdaptersDebug.(Z)V", __args);
			} finally {
			}
		}

		/// <summary>
		/// Same direct boolean passing as SetAdaptersDebug.
		/// </summary>
		[Register ("setConsent", "(Z)V", "")]
		public static unsafe void SetConsent (bool consent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (consent);
				_members.StaticMethods.InvokeVoidMethod ("setConsent.(Z)V", __args);
			} finally {
			}
		}

		/// <summary>
		/// Unlike SetUserId, this returns the Java method's boolean result to the caller.
		/// </summary>
		[Register ("setDynamicUserId", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool SetDynamicUserId (string? newUserId)
		{
			IntPtr native_newUserId = JNIEnv.NewString (newUserId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newUserId);
				return _members.StaticMethods.InvokeBooleanMethod ("setDynamicUserId.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_newUserId);
			}
		}

		/// <summary>
		/// The InterstitialAdClicked, Closed, LoadFailed, Opened, Ready and ShowFailed events install
		/// their implementor through this same method. A listener passed here directly and those
		/// events therefore go through one setter.
		/// </summary>
		[Register ("setISDemandOnlyInterstitialListener", "(Lcom/ironsource/mediationsdk/demandOnly/ISDemandOnlyInterstitialListener;)V", "")]
		public static unsafe void SetISDemandOnlyInterstitialListener (global::Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyInterstitialListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setISDemandOnlyInterstitialListener.(Lcom/ironsource/mediationsdk/demandOnly/ISDemandOnlyInterstitialListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Called directly or by the seven demand-only RewardedVideoAd* events, which pass their
		/// shared implementor here on first subscription and null once none of them has a handler.
		/// </summary>
		[Register ("setISDemandOnlyRewardedVideoListener", "(Lcom/ironsource/mediationsdk/demandOnly/ISDemandOnlyRewardedVideoListener;)V", "")]
		public static unsafe void SetISDemandOnlyRewardedVideoListener (global::Com.Ironsource.Mediationsdk.DemandOnly.ISDemandOnlyRewardedVideoListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setISDemandOnlyRewardedVideoListener.(Lcom/ironsource/mediationsdk/demandOnly/ISDemandOnlyRewardedVideoListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Also reached through InterstitialAdShowSucceeded, which installs its implementor here
		/// and later clears it with null.
		/// </summary>
		[Register ("setInterstitialListener", "(Lcom/ironsource/mediationsdk/sdk/InterstitialListener;)V", "")]
		public static unsafe void SetInterstitialListener (global::Com.Ironsource.Mediationsdk.Sdk.IInterstitialListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setInterstitialListener.(Lcom/ironsource/mediationsdk/sdk/InterstitialListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Also reached through the seven level-play interstitial Ad* events, which install one
		/// shared implementor here.
		/// </summary>
		[Register ("setLevelPlayInterstitialListener", "(Lcom/ironsource/mediationsdk/sdk/LevelPlayInterstitialListener;)V", "")]
		public static unsafe void SetLevelPlayInterstitialListener (global::Com.Ironsource.Mediationsdk.Sdk.ILevelPlayInterstitialListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setLevelPlayInterstitialListener.(Lcom/ironsource/mediationsdk/sdk/LevelPlayInterstitialListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// No event in this class routes through this setter, so this listener can be set only by
		/// calling it directly.
		/// </summary>
		[Register ("setLevelPlayRewardedVideoListener", "(Lcom/ironsource/mediationsdk/sdk/LevelPlayRewardedVideoListener;)V", "")]
		public static unsafe void SetLevelPlayRewardedVideoListener (global::Com.Ironsource.Mediationsdk.Sdk.ILevelPlayRewardedVideoListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setLevelPlayRewardedVideoListener.(Lcom/ironsource/mediationsdk/sdk/LevelPlayRewardedVideoListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Like SetLevelPlayRewardedVideoListener, no event here uses this setter.
		/// </summary>
		[Register ("setLevelPlayRewardedVideoManualListener", "(Lcom/ironsource/mediationsdk/sdk/LevelPlayRewardedVideoManualListener;)V", "")]
		public static unsafe void SetLevelPlayRewardedVideoManualListener (global::Com.Ironsource.Mediationsdk.Sdk.ILevelPlayRewardedVideoManualListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setLevelPlayRewardedVideoManualListener.(Lcom/ironsource/mediationsdk/sdk/LevelPlayRewardedVideoManualListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Also reached through the Log event, which installs its implementor here and clears it
		/// with null.
		/// </summary>
		[Register ("setLogListener", "(Lcom/ironsource/mediationsdk/logger/LogListener;)V", "")]
		public static unsafe void SetLogListener (global::Com.Ironsource.Mediationsdk.Logger.ILogListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setLogListener.(Lcom/ironsource/mediationsdk/logger/LogListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Takes a manual rewarded video listener handle. No event in this class installs one.
		/// </summary>
		[Register ("setManualLoadRewardedVideo", "(Lcom/ironsource/mediationsdk/sdk/RewardedVideoManualListener;)V", "")]
		public static unsafe void SetManualLoadRewardedVideo (global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoManualListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setManualLoadRewardedVideo.(Lcom/ironsource/mediationsdk/sdk/RewardedVideoManualListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// A single string argument, released in finally.
		/// </summary>
		[Register ("setMediationType", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetMediationType (string? mediationType)
		{
			IntPtr native_mediationType = JNIEnv.NewString (mediationType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mediationType);
				_members.StaticMethods.InvokeVoidMethod ("setMediationType.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_mediationType);
			}
		}

		/// <summary>
		/// First of two SetMetaData overloads, each bound to its own Java signature. This one sends
		/// one string value; key and value each get a local reference that is deleted afterward.
		/// </summary>
		[Register ("setMetaData", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetMetaData (string? key, string? value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				_members.StaticMethods.InvokeVoidMethod ("setMetaData.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("setMetaData", "(Ljava/lang/String;Ljava/util/List;)V", "")]
		public static unsafe void SetMetaData (string? key, IList<string>? value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			// JavaList<string>.ToLocalJniHandle yields a java.util.List local reference for value.
			// It is deleted in finally along with the key, and value is also kept alive until
			// then.
			IntPtr native_value = JavaList<string>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				_members.StaticMethods.InvokeVoidMethod ("setMetaData.(Ljava/lang/String;Ljava/util/List;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Pairs a key string with a JSONObject handle; the same release pattern as
		/// SetAdRevenueData.
		/// </summary>
		[Register ("setNetworkData", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "")]
		public static unsafe void SetNetworkData (string? key, global::Org.Json.JSONObject? value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setNetworkData.(Ljava/lang/String;Lorg/json/JSONObject;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Also reached through the six offerwall events, which share one implementor installed
		/// here.
		/// </summary>
		[Register ("setOfferwallListener", "(Lcom/ironsource/mediationsdk/sdk/OfferwallListener;)V", "")]
		public static unsafe void SetOfferwallListener (global::Com.Ironsource.Mediationsdk.Sdk.IOfferwallListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setOfferwallListener.(Lcom/ironsource/mediationsdk/sdk/OfferwallListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Also reached through RewardedVideoAdEnded, RewardedVideoAdStarted and
		/// RewardedVideoAvailabilityChanged.
		/// </summary>
		[Register ("setRewardedVideoListener", "(Lcom/ironsource/mediationsdk/sdk/RewardedVideoListener;)V", "")]
		public static unsafe void SetRewardedVideoListener (global::Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setRewardedVideoListener.(Lcom/ironsource/mediationsdk/sdk/RewardedVideoListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		[Register ("setRewardedVideoServerParameters", "(Ljava/util/Map;)V", "")]
		public static unsafe void SetRewardedVideoServerParameters (IDictionary<string, string>? parameters)
		{
			// JavaDictionary<string, string>.ToLocalJniHandle gives a java.util.Map local
			// reference. It is deleted in finally and the dictionary kept alive until then.
			IntPtr native_parameters = JavaDictionary<string, string>.ToLocalJniHandle (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameters);
				_members.StaticMethods.InvokeVoidMethod ("setRewardedVideoServerParameters.(Ljava/util/Map;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_parameters);
				GC.KeepAlive (parameters);
			}
		}

		/// <summary>
		/// Sends the segment object by handle; no string or array is involved.
		/// </summary>
		[Register ("setSegment", "(Lcom/ironsource/mediationsdk/IronSourceSegment;)V", "")]
		public static unsafe void SetSegment (global::Com.Ironsource.Mediationsdk.IronSourceSegment? ironSourceSegment)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((ironSourceSegment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ironSourceSegment).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setSegment.(Lcom/ironsource/mediationsdk/IronSourceSegment;)V", __args);
			} finally {
				GC.KeepAlive (ironSourceSegment);
			}
		}

		/// <summary>
		/// Also reached through the Segment event.
		/// </summary>
		[Register ("setSegmentListener", "(Lcom/ironsource/mediationsdk/sdk/SegmentListener;)V", "")]
		public static unsafe void SetSegmentListener (global::Com.Ironsource.Mediationsdk.Sdk.ISegmentListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setSegmentListener.(Lcom/ironsource/mediationsdk/sdk/SegmentListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// No result is returned; SetDynamicUserId is the variant that reports the Java boolean.
		/// </summary>
		[Register ("setUserId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetUserId (string? userId)
		{
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userId);
				_members.StaticMethods.InvokeVoidMethod ("setUserId.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		/// <summary>
		/// Both arguments are Java-backed objects, the AD_UNIT constant included, so finally only
		/// keeps them alive and deletes no local reference.
		/// </summary>
		[Register ("setWaterfallConfiguration", "(Lcom/ironsource/mediationsdk/WaterfallConfiguration;Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;)V", "")]
		public static unsafe void SetWaterfallConfiguration (global::Com.Ironsource.Mediationsdk.WaterfallConfiguration? waterfallConfiguration, global::Com.Ironsource.Mediationsdk.IronSource.AD_UNIT? adUnit)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((waterfallConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) waterfallConfiguration).Handle);
				__args [1] = new JniArgumentValue ((adUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adUnit).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setWaterfallConfiguration.(Lcom/ironsource/mediationsdk/WaterfallConfiguration;Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;)V", __args);
			} finally {
				GC.KeepAlive (waterfallConfiguration);
				GC.KeepAlive (adUnit);
			}
		}

		/// <summary>
		/// Sends a context handle and a boolean; only the context needs keeping alive.
		/// </summary>
		[Register ("shouldTrackNetworkState", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void ShouldTrackNetworkState (global::Android.Content.Context? context, bool track)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (track);
				_members.StaticMethods.InvokeVoidMethod ("shouldTrackNetworkState.(Landroid/content/Context;Z)V", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Shows by instance id; the string reference is freed in finally.
		/// </summary>
		[Register ("showISDemandOnlyInterstitial", "(Ljava/lang/String;)V", "")]
		public static unsafe void ShowISDemandOnlyInterstitial (string? instanceId)
		{
			IntPtr native_instanceId = JNIEnv.NewString (instanceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_instanceId);
				_members.StaticMethods.InvokeVoidMethod ("showISDemandOnlyInterstitial.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_instanceId);
			}
		}

		/// <summary>
		/// Rewarded video counterpart of ShowISDemandOnlyInterstitial.
		/// </summary>
		[Register ("showISDemandOnlyRewardedVideo", "(Ljava/lang/String;)V", "")]
		public static unsafe void ShowISDemandOnlyRewardedVideo (string? instanceId)
		{
			IntPtr native_instanceId = JNIEnv.NewString (instanceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_instanceId);
				_members.StaticMethods.InvokeVoidMethod ("showISDemandOnlyRewardedVideo.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_instanceId);
			}
		}

		/// <summary>
		/// Four ShowInterstitial overloads cover the combinations of optional activity and
		/// placement name, each bound to a different Java signature. Because C# picks the overload
		/// from argument types, ShowInterstitial(null) is ambiguous between the Activity and string
		/// forms and does not compile.
		/// </summary>
		[Register ("showInterstitial", "()V", "")]
		public static unsafe void ShowInterstitial ()
		{
			try {
				_members.StaticMethods.InvokeVoidMethod ("showInterstitial.()V", null);
			} finally {
			}
		}

		[Register ("showInterstitial", "(Landroid/app/Activity;)V", "")]
		public static unsafe void ShowInterstitial (global::Android.App.Activity? activity)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod ("showInterstitial.(Landroid/app/Activity;)V", __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Activity first, placement name second, as in the Java signature. The string is deleted
		/// before the activity is kept alive, both after the call.
		/// </summary>
		[Register ("showInterstitial", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static unsafe void ShowInterstitial (global::Android.App.Activity? activity, string? placementName)
		{
			IntPtr native_placementName = JNIEnv.NewString (placementName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_placementName);
				_members.StaticMethods.InvokeVoidMethod ("showInterstitial.(Landroid/app/Activity;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementName);
				GC.KeepAlive (activity);
			}
		}

		[Register ("showInterstitial", "(Ljava/lang/String;)V", "")]
		public static unsafe void ShowInterstitial (string? placementName)
		{
			IntPtr native_placementName = JNIEnv.NewString (placementName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementName);
				_members.StaticMethods.InvokeVoidMethod ("showInterstitial.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementName);
			}
		}

		/// <summary>
		/// Two overloads: none, or a placement name.
		/// </summary>
		[Register ("showOfferwall", "()V", "")]
		public static unsafe void ShowOfferwall ()
		{
			try {
				_members.StaticMethods.InvokeVoidMethod ("showOfferwall.()V", null);
			} finally {
			}
		}

		[Register ("showOfferwall", "(Ljava/lang/String;)V", "")]
		public static unsafe void ShowOfferwall (string? placementName)
		{
			IntPtr native_placementName = JNIEnv.NewString (placementName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementName);
				_members.StaticMethods.InvokeVoidMethod ("showOfferwall.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementName);
			}
		}

		/// <summary>
		/// The same four-overload layout as ShowInterstitial, with the same ambiguity when null is
		/// the only argument.
		/// </summary>
		[Register ("showRewardedVideo", "()V", "")]
		public static unsafe void ShowRewardedVideo ()
		{
			try {
				_members.StaticMethods.InvokeVoidMethod ("showRewardedVideo.()V", null);
			} finally {
			}
		}

		[Register ("showRewardedVideo", "(Landroid/app/Activity;)V", "")]
		public static unsafe void ShowRewardedVideo (global::Android.App.Activity? activity)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod ("showRewardedVideo.(Landroid/app/Activity;)V", __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		[Register ("showRewardedVideo", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static unsafe void ShowRewardedVideo (global::Android.App.Activity? activity, string? placementName)
		{
			IntPtr native_placementName = JNIEnv.NewString (placementName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_placementName);
				_members.StaticMethods.InvokeVoidMethod ("showRewardedVideo.(Landroid/app/Activity;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementName);
				GC.KeepAlive (activity);
			}
		}

		[Register ("showRewardedVideo", "(Ljava/lang/String;)V", "")]
		public static unsafe void ShowRewardedVideo (string? placementName)
		{
			IntPtr native_placementName = JNIEnv.NewString (placementName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementName);
				_members.StaticMethods.InvokeVoidMethod ("showRewardedVideo.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementName);
			}
		}

		/// <summary>
		/// On the first subscription, AddEventHandler builds an implementor through
		/// __CreateIImpressionDataListenerImplementor, registers it with AddImpressionDataListener
		/// and stores it in weak_implementor_AddImpressionDataListener. Later subscriptions add
		/// value to that implementor's Handler.
		/// </summary>
		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.ImpressionData.ImpressionDataEventArgs> ImpressionData {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Ironsource.Mediationsdk.ImpressionData.IImpressionDataListener, global::Com.Ironsource.Mediationsdk.ImpressionData.IImpressionDataListenerImplementor>(
					ref weak_implementor_AddImpressionDataListener,
					__CreateIImpressionDataListenerImplementor,
					AddImpressionDataListener,
					__h => __h.Handler += value);
			}
			// Removal passes the stored implementor __v to RemoveImpressionDataListener. Every
			// other event here ignores __v and passes null to its setter. The call is made only
			// once __IsEmpty finds no handler left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Ironsource.Mediationsdk.ImpressionData.IImpressionDataListener, global::Com.Ironsource.Mediationsdk.ImpressionData.IImpressionDataListenerImplementor>(
					ref weak_implementor_AddImpressionDataListener,
					global::Com.Ironsource.Mediationsdk.ImpressionData.IImpressionDataListenerImplementor.__IsEmpty,
					static __v => RemoveImpressionDataListener (__v),
					__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory that AddEventHandler calls when it needs a new implementor. The implementor
		/// receives this instance.
		/// </summary>
		global::Com.Ironsource.Mediationsdk.ImpressionData.IImpressionDataListenerImplementor? __CreateIImpressionDataListenerImplementor ()
		{
			return new global::Com.Ironsource.Mediationsdk.ImpressionData.IImpressionDataListenerImplementor (this);
		}

		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdClickedEventArgs> InterstitialAdClicked {
			add {
				// The six ISDemandOnly interstitial events share one implementor through
				// weak_implementor_SetISDemandOnlyInterstitialListener. The first subscription to
				// any of them installs the Java listener, and later subscriptions only add a
				// handler to it.
				global::Java.Interop.EventHelper.AddEventHandler<DemandOnly.ISDemandOnlyInterstitialListener, DemandOnly.ISDemandOnlyInterstitialListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyInterstitialListener,
					__CreateISDemandOnlyInterstitialListenerImplementor,
					SetISDemandOnlyInterstitialListener,
					__h => __h.OnInterstitialAdClickedHandler += value);
			}
			remove {
				// The Java listener is cleared with null only once __IsEmpty reports that none of
				// the six interstitial events has a handler left. Removing one event's handler
				// never disturbs the other five.
				global::Java.Interop.EventHelper.RemoveEventHandler<DemandOnly.ISDemandOnlyInterstitialListener, DemandOnly.ISDemandOnlyInterstitialListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyInterstitialListener,
					DemandOnly.ISDemandOnlyInterstitialListenerImplementor.__IsEmpty,
					static __v => SetISDemandOnlyInterstitialListener (null),
					__h => __h.OnInterstitialAdClickedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared implementor as InterstitialAdClicked; only the handler property that value
		/// is added to differs.
		/// </summary>
		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdClosedEventArgs> InterstitialAdClosed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<DemandOnly.ISDemandOnlyInterstitialListener, DemandOnly.ISDemandOnlyInterstitialListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyInterstitialListener,
					__CreateISDemandOnlyInterstitialListenerImplementor,
					SetISDemandOnlyInterstitialListener,
					__h => __h.OnInterstitialAdClosedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<DemandOnly.ISDemandOnlyInterstitialListener, DemandOnly.ISDemandOnlyInterstitialListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyInterstitialListener,
					DemandOnly.ISDemandOnlyInterstitialListenerImplementor.__IsEmpty,
					static __v => SetISDemandOnlyInterstitialListener (null),
					__h => __h.OnInterstitialAdClosedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared implementor; value goes to OnInterstitialAdLoadFailedHandler.
		/// </summary>
		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdLoadFailedEventArgs> InterstitialAdLoadFailed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<DemandOnly.ISDemandOnlyInterstitialListener, DemandOnly.ISDemandOnlyInterstitialListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyInterstitialListener,
					__CreateISDemandOnlyInterstitialListenerImplementor,
					SetISDemandOnlyInterstitialListener,
					__h => __h.OnInterstitialAdLoadFailedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<DemandOnly.ISDemandOnlyInterstitialListener, DemandOnly.ISDemandOnlyInterstitialListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyInterstitialListener,
					DemandOnly.ISDemandOnlyInterstitialListenerImplementor.__IsEmpty,
					static __v => SetISDemandOnlyInterstitialListener (null),
					__h => __h.OnInterstitialAdLoadFailedHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdOpenedEventArgs> InterstitialAdOpened {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<DemandOnly.ISDemandOnlyInterstitialListener, DemandOnly.ISDemandOnlyInterstitialListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyInterstitialListener,
					__CreateISDemandOnlyInterstitialListenerImplementor,
					SetISDemandOnlyInterstitialListener,
					__h => __h.OnInterstitialAdOpenedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<DemandOnly.ISDemandOnlyInterstitialListener, DemandOnly.ISDemandOnlyInterstitialListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyInterstitialListener,
					DemandOnly.ISDemandOnlyInterstitialListenerImplementor.__IsEmpty,
					static __v => SetISDemandOnlyInterstitialListener (null),
					__h => __h.OnInterstitialAdOpenedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared implementor; value goes to OnInterstitialAdReadyHandler.
		/// </summary>
		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdReadyEventArgs> InterstitialAdReady {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<DemandOnly.ISDemandOnlyInterstitialListener, DemandOnly.ISDemandOnlyInterstitialListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyInterstitialListener,
					__CreateISDemandOnlyInterstitialListenerImplementor,
					SetISDemandOnlyInterstitialListener,
					__h => __h.OnInterstitialAdReadyHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<DemandOnly.ISDemandOnlyInterstitialListener, DemandOnly.ISDemandOnlyInterstitialListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyInterstitialListener,
					DemandOnly.ISDemandOnlyInterstitialListenerImplementor.__IsEmpty,
					static __v => SetISDemandOnlyInterstitialListener (null),
					__h => __h.OnInterstitialAdReadyHandler -= value);
			}
		}

		/// <summary>
		/// Last of the six demand-only interstitial events, with the same add and remove shape.
		/// </summary>
		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.InterstitialAdShowFailedEventArgs> InterstitialAdShowFailed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<DemandOnly.ISDemandOnlyInterstitialListener, DemandOnly.ISDemandOnlyInterstitialListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyInterstitialListener,
					__CreateISDemandOnlyInterstitialListenerImplementor,
					SetISDemandOnlyInterstitialListener,
					__h => __h.OnInterstitialAdShowFailedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<DemandOnly.ISDemandOnlyInterstitialListener, DemandOnly.ISDemandOnlyInterstitialListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyInterstitialListener,
					DemandOnly.ISDemandOnlyInterstitialListenerImplementor.__IsEmpty,
					static __v => SetISDemandOnlyInterstitialListener (null),
					__h => __h.OnInterstitialAdShowFailedHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the shared demand-only interstitial implementor. It runs only when one of
		/// the six events needs a new implementor.
		/// </summary>
		DemandOnly.ISDemandOnlyInterstitialListenerImplementor? __CreateISDemandOnlyInterstitialListenerImplementor ()
		{
			return new DemandOnly.ISDemandOnlyInterstitialListenerImplementor (this);
		}

		/// <summary>
		/// First of seven events on the demand-only rewarded video listener. A subscription to any
		/// of them installs the shared implementor through SetISDemandOnlyRewardedVideoListener.
		/// </summary>
		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdClickedEventArgs> RewardedVideoAdClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<DemandOnly.ISDemandOnlyRewardedVideoListener, DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyRewardedVideoListener,
					__CreateISDemandOnlyRewardedVideoListenerImplementor,
					SetISDemandOnlyRewardedVideoListener,
					__h => __h.OnRewardedVideoAdClickedHandler += value);
			}
			// The Java listener is set to null only when __IsEmpty reports that none of the seven
			// events has a handler left. Removing one handler leaves the others attached.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<DemandOnly.ISDemandOnlyRewardedVideoListener, DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyRewardedVideoListener,
					DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor.__IsEmpty,
					static __v => SetISDemandOnlyRewardedVideoListener (null),
					__h => __h.OnRewardedVideoAdClickedHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdClosedEventArgs> RewardedVideoAdClosed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<DemandOnly.ISDemandOnlyRewardedVideoListener, DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyRewardedVideoListener,
					__CreateISDemandOnlyRewardedVideoListenerImplementor,
					SetISDemandOnlyRewardedVideoListener,
					__h => __h.OnRewardedVideoAdClosedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<DemandOnly.ISDemandOnlyRewardedVideoListener, DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyRewardedVideoListener,
					DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor.__IsEmpty,
					static __v => SetISDemandOnlyRewardedVideoListener (null),
					__h => __h.OnRewardedVideoAdClosedHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdLoadFailedEventArgs> RewardedVideoAdLoadFailed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<DemandOnly.ISDemandOnlyRewardedVideoListener, DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyRewardedVideoListener,
					__CreateISDemandOnlyRewardedVideoListenerImplementor,
					SetISDemandOnlyRewardedVideoListener,
					__h => __h.OnRewardedVideoAdLoadFailedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<DemandOnly.ISDemandOnlyRewardedVideoListener, DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyRewardedVideoListener,
					DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor.__IsEmpty,
					static __v => SetISDemandOnlyRewardedVideoListener (null),
					__h => __h.OnRewardedVideoAdLoadFailedHandler -= value);
			}
		}

		/// <summary>
		/// The only event in this family named LoadSuccess. The matching interstitial event is
		/// InterstitialAdReady.
		/// </summary>
		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdLoadSuccessEventArgs> RewardedVideoAdLoadSuccess {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<DemandOnly.ISDemandOnlyRewardedVideoListener, DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyRewardedVideoListener,
					__CreateISDemandOnlyRewardedVideoListenerImplementor,
					SetISDemandOnlyRewardedVideoListener,
					__h => __h.OnRewardedVideoAdLoadSuccessHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<DemandOnly.ISDemandOnlyRewardedVideoListener, DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyRewardedVideoListener,
					DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor.__IsEmpty,
					static __v => SetISDemandOnlyRewardedVideoListener (null),
					__h => __h.OnRewardedVideoAdLoadSuccessHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdOpenedEventArgs> RewardedVideoAdOpened {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<DemandOnly.ISDemandOnlyRewardedVideoListener, DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyRewardedVideoListener,
					__CreateISDemandOnlyRewardedVideoListenerImplementor,
					SetISDemandOnlyRewardedVideoListener,
					__h => __h.OnRewardedVideoAdOpenedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<DemandOnly.ISDemandOnlyRewardedVideoListener, DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyRewardedVideoListener,
					DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor.__IsEmpty,
					static __v => SetISDemandOnlyRewardedVideoListener (null),
					__h => __h.OnRewardedVideoAdOpenedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared implementor; value goes to OnRewardedVideoAdRewardedHandler.
		/// </summary>
		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdRewardedEventArgs> RewardedVideoAdRewarded {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<DemandOnly.ISDemandOnlyRewardedVideoListener, DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyRewardedVideoListener,
					__CreateISDemandOnlyRewardedVideoListenerImplementor,
					SetISDemandOnlyRewardedVideoListener,
					__h => __h.OnRewardedVideoAdRewardedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<DemandOnly.ISDemandOnlyRewardedVideoListener, DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyRewardedVideoListener,
					DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor.__IsEmpty,
					static __v => SetISDemandOnlyRewardedVideoListener (null),
					__h => __h.OnRewardedVideoAdRewardedHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.DemandOnly.RewardedVideoAdShowFailedEventArgs> RewardedVideoAdShowFailed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<DemandOnly.ISDemandOnlyRewardedVideoListener, DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyRewardedVideoListener,
					__CreateISDemandOnlyRewardedVideoListenerImplementor,
					SetISDemandOnlyRewardedVideoListener,
					__h => __h.OnRewardedVideoAdShowFailedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<DemandOnly.ISDemandOnlyRewardedVideoListener, DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor>(
					ref weak_implementor_SetISDemandOnlyRewardedVideoListener,
					DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor.__IsEmpty,
					static __v => SetISDemandOnlyRewardedVideoListener (null),
					__h => __h.OnRewardedVideoAdShowFailedHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the demand-only rewarded video implementor shared by the seven events above.
		/// </summary>
		DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor? __CreateISDemandOnlyRewardedVideoListenerImplementor ()
		{
			return new DemandOnly.ISDemandOnlyRewardedVideoListenerImplementor (this);
		}

		/// <summary>
		/// The only event bound to SetInterstitialListener. Declared with the non-generic
		/// EventHandler, so it offers no event-specific args type.
		/// </summary>
		public event global::System.EventHandler InterstitialAdShowSucceeded {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.IInterstitialListener, Sdk.IInterstitialListenerImplementor>(
					ref weak_implementor_SetInterstitialListener,
					__CreateIInterstitialListenerImplementor,
					SetInterstitialListener,
					__h => __h.OnInterstitialAdShowSucceededHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.IInterstitialListener, Sdk.IInterstitialListenerImplementor>(
					ref weak_implementor_SetInterstitialListener,
					Sdk.IInterstitialListenerImplementor.__IsEmpty,
					static __v => SetInterstitialListener (null),
					__h => __h.OnInterstitialAdShowSucceededHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the IInterstitialListener implementor.
		/// </summary>
		Com.Ironsource.Mediationsdk.Sdk.IInterstitialListenerImplementor? __CreateIInterstitialListenerImplementor ()
		{
			return new Com.Ironsource.Mediationsdk.Sdk.IInterstitialListenerImplementor (this);
		}

		/// <summary>
		/// First of the seven level-play interstitial events. Their args types come from the Sdk
		/// namespace, unlike the demand-only events, whose names start with InterstitialAd.
		/// </summary>
		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdClickedEventArgs> AdClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.ILevelPlayInterstitialListener, Sdk.ILevelPlayInterstitialListenerImplementor>(
					ref weak_implementor_SetLevelPlayInterstitialListener,
					__CreateILevelPlayInterstitialListenerImplementor,
					SetLevelPlayInterstitialListener,
					__h => __h.OnAdClickedHandler += value);
			}
			// SetLevelPlayInterstitialListener(null) runs only after __IsEmpty finds all seven
			// level-play handlers gone.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.ILevelPlayInterstitialListener, Sdk.ILevelPlayInterstitialListenerImplementor>(
					ref weak_implementor_SetLevelPlayInterstitialListener,
					Sdk.ILevelPlayInterstitialListenerImplementor.__IsEmpty,
					static __v => SetLevelPlayInterstitialListener (null),
					__h => __h.OnAdClickedHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdClosedEventArgs> AdClosed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.ILevelPlayInterstitialListener, Sdk.ILevelPlayInterstitialListenerImplementor>(
					ref weak_implementor_SetLevelPlayInterstitialListener,
					__CreateILevelPlayInterstitialListenerImplementor,
					SetLevelPlayInterstitialListener,
					__h => __h.OnAdClosedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.ILevelPlayInterstitialListener, Sdk.ILevelPlayInterstitialListenerImplementor>(
					ref weak_implementor_SetLevelPlayInterstitialListener,
					Sdk.ILevelPlayInterstitialListenerImplementor.__IsEmpty,
					static __v => SetLevelPlayInterstitialListener (null),
					__h => __h.OnAdClosedHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdLoadFailedEventArgs> AdLoadFailed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.ILevelPlayInterstitialListener, Sdk.ILevelPlayInterstitialListenerImplementor>(
					ref weak_implementor_SetLevelPlayInterstitialListener,
					__CreateILevelPlayInterstitialListenerImplementor,
					SetLevelPlayInterstitialListener,
					__h => __h.OnAdLoadFailedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.ILevelPlayInterstitialListener, Sdk.ILevelPlayInterstitialListenerImplementor>(
					ref weak_implementor_SetLevelPlayInterstitialListener,
					Sdk.ILevelPlayInterstitialListenerImplementor.__IsEmpty,
					static __v => SetLevelPlayInterstitialListener (null),
					__h => __h.OnAdLoadFailedHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdOpenedEventArgs> AdOpened {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.ILevelPlayInterstitialListener, Sdk.ILevelPlayInterstitialListenerImplementor>(
					ref weak_implementor_SetLevelPlayInterstitialListener,
					__CreateILevelPlayInterstitialListenerImplementor,
					SetLevelPlayInterstitialListener,
					__h => __h.OnAdOpenedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.ILevelPlayInterstitialListener, Sdk.ILevelPlayInterstitialListenerImplementor>(
					ref weak_implementor_SetLevelPlayInterstitialListener,
					Sdk.ILevelPlayInterstitialListenerImplementor.__IsEmpty,
					static __v => SetLevelPlayInterstitialListener (null),
					__h => __h.OnAdOpenedHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdReadyEventArgs> AdReady {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.ILevelPlayInterstitialListener, Sdk.ILevelPlayInterstitialListenerImplementor>(
					ref weak_implementor_SetLevelPlayInterstitialListener,
					__CreateILevelPlayInterstitialListenerImplementor,
					SetLevelPlayInterstitialListener,
					__h => __h.OnAdReadyHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.ILevelPlayInterstitialListener, Sdk.ILevelPlayInterstitialListenerImplementor>(
					ref weak_implementor_SetLevelPlayInterstitialListener,
					Sdk.ILevelPlayInterstitialListenerImplementor.__IsEmpty,
					static __v => SetLevelPlayInterstitialListener (null),
					__h => __h.OnAdReadyHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdShowFailedEventArgs> AdShowFailed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.ILevelPlayInterstitialListener, Sdk.ILevelPlayInterstitialListenerImplementor>(
					ref weak_implementor_SetLevelPlayInterstitialListener,
					__CreateILevelPlayInterstitialListenerImplementor,
					SetLevelPlayInterstitialListener,
					__h => __h.OnAdShowFailedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.ILevelPlayInterstitialListener, Sdk.ILevelPlayInterstitialListenerImplementor>(
					ref weak_implementor_SetLevelPlayInterstitialListener,
					Sdk.ILevelPlayInterstitialListenerImplementor.__IsEmpty,
					static __v => SetLevelPlayInterstitialListener (null),
					__h => __h.OnAdShowFailedHandler -= value);
			}
		}

		/// <summary>
		/// Last of the level-play interstitial events, using the same shared implementor.
		/// </summary>
		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.AdShowSucceededEventArgs> AdShowSucceeded {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.ILevelPlayInterstitialListener, Sdk.ILevelPlayInterstitialListenerImplementor>(
					ref weak_implementor_SetLevelPlayInterstitialListener,
					__CreateILevelPlayInterstitialListenerImplementor,
					SetLevelPlayInterstitialListener,
					__h => __h.OnAdShowSucceededHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.ILevelPlayInterstitialListener, Sdk.ILevelPlayInterstitialListenerImplementor>(
					ref weak_implementor_SetLevelPlayInterstitialListener,
					Sdk.ILevelPlayInterstitialListenerImplementor.__IsEmpty,
					static __v => SetLevelPlayInterstitialListener (null),
					__h => __h.OnAdShowSucceededHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the level-play interstitial implementor.
		/// </summary>
		Com.Ironsource.Mediationsdk.Sdk.ILevelPlayInterstitialListenerImplementor? __CreateILevelPlayInterstitialListenerImplementor ()
		{
			return new Com.Ironsource.Mediationsdk.Sdk.ILevelPlayInterstitialListenerImplementor (this);
		}

		/// <summary>
		/// Single-handler family: the implementor exposes one Handler. Once the last Log handler is
		/// removed, __IsEmpty is true and SetLogListener(null) follows.
		/// </summary>
		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Logger.LogEventArgs> Log {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Logger.ILogListener, Logger.ILogListenerImplementor>(
					ref weak_implementor_SetLogListener,
					__CreateILogListenerImplementor,
					SetLogListener,
					__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Logger.ILogListener, Logger.ILogListenerImplementor>(
					ref weak_implementor_SetLogListener,
					Logger.ILogListenerImplementor.__IsEmpty,
					static __v => SetLogListener (null),
					__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the log implementor.
		/// </summary>
		Com.Ironsource.Mediationsdk.Logger.ILogListenerImplementor? __CreateILogListenerImplementor ()
		{
			return new Com.Ironsource.Mediationsdk.Logger.ILogListenerImplementor (this);
		}

		/// <summary>
		/// First of six events on the offerwall listener, sharing
		/// weak_implementor_SetOfferwallListener and one Java listener.
		/// </summary>
		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.GetOfferwallCreditsFailedEventArgs> GetOfferwallCreditsFailed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.IOfferwallListener, Sdk.IOfferwallListenerImplementor>(
					ref weak_implementor_SetOfferwallListener,
					__CreateIOfferwallListenerImplementor,
					SetOfferwallListener,
					__h => __h.OnGetOfferwallCreditsFailedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.IOfferwallListener, Sdk.IOfferwallListenerImplementor>(
					ref weak_implementor_SetOfferwallListener,
					Sdk.IOfferwallListenerImplementor.__IsEmpty,
					static __v => SetOfferwallListener (null),
					__h => __h.OnGetOfferwallCreditsFailedHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.OfferwallAdCreditedEventArgs> OfferwallAdCredited {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.IOfferwallListener, Sdk.IOfferwallListenerImplementor>(
					ref weak_implementor_SetOfferwallListener,
					__CreateIOfferwallListenerImplementor,
					SetOfferwallListener,
					__h => __h.OnOfferwallAdCreditedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.IOfferwallListener, Sdk.IOfferwallListenerImplementor>(
					ref weak_implementor_SetOfferwallListener,
					Sdk.IOfferwallListenerImplementor.__IsEmpty,
					static __v => SetOfferwallListener (null),
					__h => __h.OnOfferwallAdCreditedHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.OfferwallAvailableEventArgs> OfferwallAvailable {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.IOfferwallListener, Sdk.IOfferwallListenerImplementor>(
					ref weak_implementor_SetOfferwallListener,
					__CreateIOfferwallListenerImplementor,
					SetOfferwallListener,
					__h => __h.OnOfferwallAvailableHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.IOfferwallListener, Sdk.IOfferwallListenerImplementor>(
					ref weak_implementor_SetOfferwallListener,
					Sdk.IOfferwallListenerImplementor.__IsEmpty,
					static __v => SetOfferwallListener (null),
					__h => __h.OnOfferwallAvailableHandler -= value);
			}
		}

		/// <summary>
		/// OfferwallClosed and OfferwallOpened use the non-generic EventHandler, so they offer no
		/// event-specific args type.
		/// </summary>
		public event global::System.EventHandler OfferwallClosed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.IOfferwallListener, Sdk.IOfferwallListenerImplementor>(
					ref weak_implementor_SetOfferwallListener,
					__CreateIOfferwallListenerImplementor,
					SetOfferwallListener,
					__h => __h.OnOfferwallClosedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.IOfferwallListener, Sdk.IOfferwallListenerImplementor>(
					ref weak_implementor_SetOfferwallListener,
					Sdk.IOfferwallListenerImplementor.__IsEmpty,
					static __v => SetOfferwallListener (null),
					__h => __h.OnOfferwallClosedHandler -= value);
			}
		}

		public event global::System.EventHandler OfferwallOpened {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.IOfferwallListener, Sdk.IOfferwallListenerImplementor>(
					ref weak_implementor_SetOfferwallListener,
					__CreateIOfferwallListenerImplementor,
					SetOfferwallListener,
					__h => __h.OnOfferwallOpenedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.IOfferwallListener, Sdk.IOfferwallListenerImplementor>(
					ref weak_implementor_SetOfferwallListener,
					Sdk.IOfferwallListenerImplementor.__IsEmpty,
					static __v => SetOfferwallListener (null),
					__h => __h.OnOfferwallOpenedHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.OfferwallShowFailedEventArgs> OfferwallShowFailed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.IOfferwallListener, Sdk.IOfferwallListenerImplementor>(
					ref weak_implementor_SetOfferwallListener,
					__CreateIOfferwallListenerImplementor,
					SetOfferwallListener,
					__h => __h.OnOfferwallShowFailedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.IOfferwallListener, Sdk.IOfferwallListenerImplementor>(
					ref weak_implementor_SetOfferwallListener,
					Sdk.IOfferwallListenerImplementor.__IsEmpty,
					static __v => SetOfferwallListener (null),
					__h => __h.OnOfferwallShowFailedHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the offerwall implementor.
		/// </summary>
		Com.Ironsource.Mediationsdk.Sdk.IOfferwallListenerImplementor? __CreateIOfferwallListenerImplementor ()
		{
			return new Com.Ironsource.Mediationsdk.Sdk.IOfferwallListenerImplementor (this);
		}

		/// <summary>
		/// Belongs to the IRewardedVideoListener family set through SetRewardedVideoListener, not
		/// to the demand-only RewardedVideoAd* events above, despite the shared prefix.
		/// </summary>
		public event global::System.EventHandler RewardedVideoAdEnded {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.IRewardedVideoListener, Sdk.IRewardedVideoListenerImplementor>(
					ref weak_implementor_SetRewardedVideoListener,
					__CreateIRewardedVideoListenerImplementor,
					SetRewardedVideoListener,
					__h => __h.OnRewardedVideoAdEndedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.IRewardedVideoListener, Sdk.IRewardedVideoListenerImplementor>(
					ref weak_implementor_SetRewardedVideoListener,
					Sdk.IRewardedVideoListenerImplementor.__IsEmpty,
					static __v => SetRewardedVideoListener (null),
					__h => __h.OnRewardedVideoAdEndedHandler -= value);
			}
		}

		public event global::System.EventHandler RewardedVideoAdStarted {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.IRewardedVideoListener, Sdk.IRewardedVideoListenerImplementor>(
					ref weak_implementor_SetRewardedVideoListener,
					__CreateIRewardedVideoListenerImplementor,
					SetRewardedVideoListener,
					__h => __h.OnRewardedVideoAdStartedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.IRewardedVideoListener, Sdk.IRewardedVideoListenerImplementor>(
					ref weak_implementor_SetRewardedVideoListener,
					Sdk.IRewardedVideoListenerImplementor.__IsEmpty,
					static __v => SetRewardedVideoListener (null),
					__h => __h.OnRewardedVideoAdStartedHandler -= value);
			}
		}

		/// <summary>
		/// Third event of the IRewardedVideoListener family; the Java listener is cleared only when
		/// all three are empty.
		/// </summary>
		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.RewardedVideoAvailabilityChangedEventArgs> RewardedVideoAvailabilityChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.IRewardedVideoListener, Sdk.IRewardedVideoListenerImplementor>(
					ref weak_implementor_SetRewardedVideoListener,
					__CreateIRewardedVideoListenerImplementor,
					SetRewardedVideoListener,
					__h => __h.OnRewardedVideoAvailabilityChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.IRewardedVideoListener, Sdk.IRewardedVideoListenerImplementor>(
					ref weak_implementor_SetRewardedVideoListener,
					Sdk.IRewardedVideoListenerImplementor.__IsEmpty,
					static __v => SetRewardedVideoListener (null),
					__h => __h.OnRewardedVideoAvailabilityChangedHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the rewarded video implementor.
		/// </summary>
		Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListenerImplementor? __CreateIRewardedVideoListenerImplementor ()
		{
			return new Com.Ironsource.Mediationsdk.Sdk.IRewardedVideoListenerImplementor (this);
		}

		/// <summary>
		/// Single-handler family like Log: subscriptions add to one Handler, and
		/// SetSegmentListener(null) follows once it is empty.
		/// </summary>
		public event global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.SegmentEventArgs> Segment {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Sdk.ISegmentListener, Sdk.ISegmentListenerImplementor>(
					ref weak_implementor_SetSegmentListener,
					__CreateISegmentListenerImplementor,
					SetSegmentListener,
					__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Sdk.ISegmentListener, Sdk.ISegmentListenerImplementor>(
					ref weak_implementor_SetSegmentListener,
					Sdk.ISegmentListenerImplementor.__IsEmpty,
					static __v => SetSegmentListener (null),
					__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the segment implementor; the last of the creators used by the events above.
		/// </summary>
		Com.Ironsource.Mediationsdk.Sdk.ISegmentListenerImplementor? __CreateISegmentListenerImplementor ()
		{
			return new Com.Ironsource.Mediationsdk.Sdk.ISegmentListenerImplementor (this);
		}
	}
}
