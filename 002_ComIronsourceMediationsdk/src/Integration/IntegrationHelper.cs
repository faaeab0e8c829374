/*
 * Exposes the Java static method validateIntegration, which takes an Android Context and returns
 * nothing, to managed code. The class properties and the call itself all go through the single
 * static _members table, which is bound to the Java class name.
 */
using Android.Content;
using Android.Runtime;
using System;

namespace Com.Ironsource.Mediationsdk.Integration
{
    [global::Android.Runtime.Register("com/ironsource/mediationsdk/integration/IntegrationHelper", DoNotGenerateAcw = true)]
    public class IntegrationHelper : global::Java.Lang.Object
    {
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper now owns the passed
        /// reference.
        /// </summary>
        protected IntegrationHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register("validateIntegration", "(Landroid/content/Context;)V", "")]
        public static unsafe void ValidateIntegration(Context context)
        {
            // The id is the Java method name and its JNI signature joined by a dot; _members uses
            // it to find and cache the method ID.
            const string __id = "validateIntegration.(Landroid/content/Context;)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null context is sent to Java as a null JNI reference instead of being rejected
                // here.
                __args[0] = new global::Java.Interop.JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                // Keeps the context wrapper reachable until the call returns, so its handle stays
                // valid while Java uses it.
                GC.KeepAlive(context);
            }
        }

        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/ironsource/mediationsdk/integration/IntegrationHelper", typeof(IntegrationHelper));
    }
}
