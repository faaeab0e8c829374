/*
 * Read-only wrapper over a sealed Java object with a width and a height, plus component1(),
 * component2() and copy(int, int). Because the class is sealed, every call is non-virtual and runs
 * the Java implementation directly. No Register entry names a connector, so Java never calls back
 * into C# through this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ironsource.Mediationsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISContainerParams']"
	[global::Android.Runtime.Register ("com/ironsource/mediationsdk/ISContainerParams", DoNotGenerateAcw=true)]
	public sealed class ISContainerParams : global::Java.Lang.Object {
		public unsafe int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISContainerParams']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "")]
			get {
				const string __id = "getHeight.()I";
				try {
					// Non-virtual call to getHeight(), and the Java int is returned as is. Width
					// below works the same way.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISContainerParams']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "")]
			get {
				const string __id = "getWidth.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISContainerParams']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()I", "")]
		public unsafe int Component1 ()
		{
			// Returns whatever the Java component1() returns. This wrapper does not link the value
			// to Width or Height, and Component2 follows the same pattern.
			const string __id = "component1.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISContainerParams']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			const string __id = "component2.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ironsource.mediationsdk']/class[@name='ISContainerParams']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("copy", "(II)Lcom/ironsource/mediationsdk/ISContainerParams;", "")]
		public unsafe global::Com.Ironsource.Mediationsdk.ISContainerParams Copy (int p0, int p1)
		{
			const string __id = "copy.(II)Lcom/ironsource/mediationsdk/ISContainerParams;";
			// Two stack slots carry both int arguments in order. The reference Java returns is
			// wrapped with TransferLocalRef, so the new wrapper owns that local reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Ironsource.Mediationsdk.ISContainerParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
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
		/// Internal constructor, so only this assembly can call it directly. The transfer argument
		/// says whether the wrapper takes over the handle.
		/// </summary>
		internal ISContainerParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for this class, through which the method IDs for all calls above are
		/// resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ironsource/mediationsdk/ISContainerParams", typeof (ISContainerParams));
	}
}
