/*
 * Wraps a Java configuration object holding optional ceiling and floor values, together with its
 * nested builder. A caller gets a builder from the static Builder() and sets values with
 * SetCeiling and SetFloor. Each setter returns a builder wrapper for chaining, and Build() then
 * yields the configuration. Empty() is a second static factory, and the configuration exposes
 * Ceiling, Floor and ToJsonString(). Both classes are sealed, so every instance call is
 * non-virtual and none of their members can be overridden from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='WaterfallConfiguration']"
	[global::Android.Runtime.Register ("com/ironsource/mediationsdk/WaterfallConfiguration", DoNotGenerateAcw=true)]
	public sealed class WaterfallConfiguration : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='WaterfallConfiguration']/method[@name='builder' and count(parameter)=0]"
		[Register ("builder", "()Lcom/ironsource/mediationsdk/WaterfallConfiguration$WaterfallConfigurationBuilder;", "")]
		public static unsafe global::Com.Ironsource.Mediationsdk.WaterfallConfiguration.WaterfallConfigurationBuilder? Builder ()
		{
			const string __id = "builder.()Lcom/ironsource/mediationsdk/WaterfallConfiguration$WaterfallConfigurationBuilder;";
			// Static call with no arguments. A null result from Java comes back as null, which the
			// nullable return type allows.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.WaterfallConfiguration.WaterfallConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe global::Java.Lang.Double? Ceiling {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='WaterfallConfiguration']/method[@name='getCeiling' and count(parameter)=0]"
			[Register ("getCeiling", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getCeiling.()Ljava/lang/Double;";
				try {
					// Ceiling arrives as a boxed Java Double, not a .NET double. A null Java
					// reference yields null, so callers must check before reading DoubleValue().
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Java.Lang.Double? Floor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='WaterfallConfiguration']/method[@name='getFloor' and count(parameter)=0]"
			[Register ("getFloor", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getFloor.()Ljava/lang/Double;";
				try {
					// Floor is read the same way as Ceiling and can also be null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='WaterfallConfiguration']/method[@name='empty' and count(parameter)=0]"
		[Register ("empty", "()Lcom/ironsource/mediationsdk/WaterfallConfiguration;", "")]
		public static unsafe global::Com.Ironsource.Mediationsdk.WaterfallConfiguration Empty ()
		{
			const string __id = "empty.()Lcom/ironsource/mediationsdk/WaterfallConfiguration;";
			// Static factory, and the returned local reference is handed to the wrapper with
			// TransferLocalRef.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.WaterfallConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='WaterfallConfiguration']/method[@name='toJsonString' and count(parameter)=0]"
		[Register ("toJsonString", "()Ljava/lang/String;", "")]
		public unsafe string? ToJsonString ()
		{
			const string __id = "toJsonString.()Ljava/lang/String;";
			// The JSON text is produced on the Java side. GetString copies it into a .NET string,
			// releases the local reference, and gives null for a null Java string.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		internal static new IntPtr class_ref {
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

		internal WaterfallConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the outer class, separate from the one the nested builder holds.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/WaterfallConfiguration", typeof (WaterfallConfiguration));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='WaterfallConfiguration.WaterfallConfigurationBuilder']"
		[global::Android.Runtime.Register ("com/ironsource/mediationsdk/WaterfallConfiguration$WaterfallConfigurationBuilder", DoNotGenerateAcw=true)]
		public sealed class WaterfallConfigurationBuilder : global::Java.Lang.Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='WaterfallConfiguration.WaterfallConfigurationBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ironsource/mediationsdk/WaterfallConfiguration;", "")]
			public unsafe global::Com.Ironsource.Mediationsdk.WaterfallConfiguration Build ()
			{
				// Asks the Java builder for a configuration built from the values set so far.
				const string __id = "build.()Lcom/ironsource/mediationsdk/WaterfallConfiguration;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.WaterfallConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='WaterfallConfiguration.WaterfallConfigurationBuilder']/method[@name='setCeiling' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setCeiling", "(D)Lcom/ironsource/mediationsdk/WaterfallConfiguration$WaterfallConfigurationBuilder;", "")]
			public unsafe global::Com.Ironsource.Mediationsdk.WaterfallConfiguration.WaterfallConfigurationBuilder? SetCeiling (double p0)
			{
				const string __id = "setCeiling.(D)Lcom/ironsource/mediationsdk/WaterfallConfiguration$WaterfallConfigurationBuilder;";
				// One stack slot holds the double, and "D" in the signature is the JNI code for
				// double.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps whatever builder reference Java returns, which allows chaining such as
					// Builder().SetCeiling(2.0).SetFloor(0.5).Build().
					return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.WaterfallConfiguration.WaterfallConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='WaterfallConfiguration.WaterfallConfigurationBuilder']/method[@name='setFloor' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setFloor", "(D)Lcom/ironsource/mediationsdk/WaterfallConfiguration$WaterfallConfigurationBuilder;", "")]
			public unsafe global::Com.Ironsource.Mediationsdk.WaterfallConfiguration.WaterfallConfigurationBuilder? SetFloor (double p0)
			{
				const string __id = "setFloor.(D)Lcom/ironsource/mediationsdk/WaterfallConfiguration$WaterfallConfigurationBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				try {
					// Same as SetCeiling, but calls setFloor on the Java builder.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.WaterfallConfiguration.WaterfallConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			internal static new IntPtr class_ref {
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

			/// <summary>
			/// Internal constructor. Callers get builder instances through Builder() and through
			/// the setters' results.
			/// </summary>
			internal WaterfallConfigurationBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The "$" in the JNI name marks the builder as a nested Java class of
			/// WaterfallConfiguration.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/WaterfallConfiguration$WaterfallConfigurationBuilder", typeof (WaterfallConfigurationBuilder));
		}
		}
}
