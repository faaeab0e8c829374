/*
 * Binds an abstract Java logger class and its nested tag enum for managed code, in both
 * directions. Managed subclasses override Log, LogException and SetDebugLevel. When Java calls one
 * of these, the runtime asks the Get…Handler named in the Register attribute for a delegate, and
 * that delegate's n_ method turns raw JNI handles into managed objects before calling the
 * override. Calls going the other way build a JniArgumentValue array and pass it, with a
 * name-plus-signature id, to the static _members table, which resolves and caches the Java method.
 * IronSourceLoggerInvoker is the concrete wrapper used for Java instances that have no managed
 * subclass.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.Logger
{
    [global::Android.Runtime.Register("com/ironsource/mediationsdk/logger/IronSourceLogger", DoNotGenerateAcw = true)]
    public abstract class IronSourceLogger : global::Java.Lang.Object
    {
        /// <summary>
        /// Each cb_ field caches the delegate its Get…Handler builds; null means the delegate has
        /// not been requested yet.
        /// </summary>
        static Delegate cb_log_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_I;
        static Delegate cb_logException_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_Ljava_lang_Throwable_;
        static Delegate cb_setDebugLevel_I;

        /// <summary>
        /// The third Register argument names the connector method that the runtime calls to get the
        /// native callback delegate for overrides of this abstract method.
        /// </summary>
        [global::Android.Runtime.Register("log", "(Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;Ljava/lang/String;I)V", "GetLog_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_IHandler")]
        public abstract void Log(global::Com.Ironsource.Mediationsdk.Logger.IronSourceLogger.IronSourceTag p0, string p1, int p2);

        [global::Android.Runtime.Register("logException", "(Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetLogException_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
        public abstract void LogException(global::Com.Ironsource.Mediationsdk.Logger.IronSourceLogger.IronSourceTag p0, string p1, global::Java.Lang.Throwable p2);

        /// <summary>
        /// class_ref, ThresholdClass and ThresholdType all read the shared _members, whose JNI
        /// class reference is resolved from the name given when _members is built.
        /// </summary>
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
        /// Wraps an existing Java object; transfer tells the wrapper whether it now owns the passed
        /// reference and must release it.
        /// </summary>
        protected IronSourceLogger(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the delegate on the first request and returns the cached one afterwards.
        /// JNINativeWrapper.CreateDelegate wraps the n_ method, so a managed exception from the
        /// override goes to the runtime's exception handling instead of unwinding through native
        /// JNI frames.
        /// </summary>
        static Delegate GetLog_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_IHandler()
        {
            if (cb_log_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_I == null)
                cb_log_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, int>(n_Log_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_I));
            return cb_log_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_I;
        }

        /// <summary>
        /// This is the entry point Java reaches through JNI: jnienv and native__this are the raw
        /// environment and receiver. DoNotTransfer leaves ownership of each incoming reference with
        /// the JNI caller. The Java String is copied into a managed string, and the int passes
        /// through unchanged.
        /// </summary>
        static void n_Log_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
        {
            var __this = global::Java.Lang.Object.GetObject<IronSourceLogger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<IronSourceLogger.IronSourceTag>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Log(p0, p1, p2);
        }

        /// <summary>
        /// Uses the same lazy caching as the log handler, here for logException with its Throwable
        /// argument.
        /// </summary>
        static Delegate GetLogException_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_Ljava_lang_Throwable_Handler()
        {
            if (cb_logException_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_Ljava_lang_Throwable_ == null)
                cb_logException_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_LogException_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_Ljava_lang_Throwable_));
            return cb_logException_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_Ljava_lang_Throwable_;
        }

        /// <summary>
        /// A null Java reference becomes a null managed value, so p0, p1 or p2 can reach the
        /// override as null.
        /// </summary>
        static void n_LogException_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_Ljava_lang_Throwable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<IronSourceLogger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<IronSourceLogger.IronSourceTag>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.LogException(p0, p1, p2);
        }

        /// <summary>
        /// setDebugLevel has a Java body, unlike log, so this handler only comes into play when a
        /// managed subclass overrides SetDebugLevel.
        /// </summary>
        static Delegate GetSetDebugLevel_IHandler()
        {
            if (cb_setDebugLevel_I == null)
                cb_setDebugLevel_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetDebugLevel_I));
            return cb_setDebugLevel_I;
        }

        /// <summary>
        /// Routes a Java call of setDebugLevel to the managed override; the int needs no
        /// conversion.
        /// </summary>
        static void n_SetDebugLevel_I(IntPtr jnienv, IntPtr native__this, int debugLevel)
        {
            var __this = global::Java.Lang.Object.GetObject<IronSourceLogger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDebugLevel(debugLevel);
        }

        [global::Android.Runtime.Register("setDebugLevel", "(I)V", "GetSetDebugLevel_IHandler")]
        public virtual unsafe void SetDebugLevel(int debugLevel)
        {
            const string __id = "setDebugLevel.(I)V";
            // The single int argument goes into a one-slot stack array, so the call allocates
            // nothing on the heap.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(debugLevel);
            // InvokeVirtualVoidMethod calls virtually when this object's type is the bound type
            // itself. For a managed subclass it calls the Java implementation non-virtually, so an
            // override that calls base.SetDebugLevel does not loop back into itself.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// This static members table is keyed by the JNI class name; every member call and the
        /// class properties above go through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/ironsource/mediationsdk/logger/IronSourceLogger", typeof(IronSourceLogger));

        /// <summary>
        /// Wraps the Java enum nested in the logger. Each constant property reads the matching
        /// static field from Java on every access rather than caching a managed instance.
        /// </summary>
        [global::Android.Runtime.Register("com/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag", DoNotGenerateAcw = true)]
        public sealed class IronSourceTag : global::Java.Lang.Enum
        {
            [global::Android.Runtime.Register("ADAPTER_API")]
            public static IronSourceTag AdapterApi
            {
                get { return GetField("ADAPTER_API.Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;"); }
            }

            [global::Android.Runtime.Register("ADAPTER_CALLBACK")]
            public static IronSourceTag AdapterCallback
            {
                get { return GetField("ADAPTER_CALLBACK.Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;"); }
            }

            [global::Android.Runtime.Register("API")]
            public static IronSourceTag Api
            {
                get { return GetField("API.Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;"); }
            }

            [global::Android.Runtime.Register("CALLBACK")]
            public static IronSourceTag Callback
            {
                get { return GetField("CALLBACK.Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;"); }
            }

            [global::Android.Runtime.Register("EVENT")]
            public static IronSourceTag Event
            {
                get { return GetField("EVENT.Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;"); }
            }

            [global::Android.Runtime.Register("INTERNAL")]
            public static IronSourceTag Internal
            {
                get { return GetField("INTERNAL.Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;"); }
            }

            [global::Android.Runtime.Register("NATIVE")]
            public static IronSourceTag Native
            {
                get { return GetField("NATIVE.Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;"); }
            }

            [global::Android.Runtime.Register("NETWORK")]
            public static IronSourceTag Network
            {
                get { return GetField("NETWORK.Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;"); }
            }

            /// <summary>
            /// fieldId is the field name, a dot, then its JNI type signature. TransferLocalRef
            /// gives the returned local reference to the wrapper, so the caller has nothing to
            /// release.
            /// </summary>
            static IronSourceTag GetField(string fieldId)
            {
                var __v = _members.StaticFields.GetObjectValue(fieldId);
                return global::Java.Lang.Object.GetObject<IronSourceTag>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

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
            /// The constructor is internal, so managed code obtains constants only through the
            /// properties, ValueOf or Values.
            /// </summary>
            internal IronSourceTag(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;", "")]
            public static unsafe IronSourceTag ValueOf(string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;";
                // name becomes a local Java string reference, which the finally block deletes
                // whether valueOf returns or throws. Java enum valueOf throws for a name matching
                // no constant, for example "api" instead of "API".
                IntPtr native_name = JNIEnv.NewString(name);
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<IronSourceTag>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }

            [global::Android.Runtime.Register("values", "()[Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;", "")]
            public static unsafe IronSourceTag[] Values()
            {
                const string __id = "values.()[Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;";
                // values() takes no arguments, so null is passed for the argument array. Java
                // returns a new array on each call, and GetArray copies it into a managed array of
                // IronSourceTag wrappers while taking ownership of the local reference.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return (IronSourceTag[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(IronSourceTag));
            }

            /// <summary>
            /// This table belongs to the nested class; its JNI name uses $ to mark the nesting.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag", typeof(IronSourceTag));
        }
    }

    /// <summary>
    /// The runtime instantiates this concrete class when a Java object of the abstract logger type
    /// reaches managed code and no more specific managed type matches. Its overrides of the
    /// abstract methods call back into Java.
    /// </summary>
    [global::Android.Runtime.Register("com/ironsource/mediationsdk/logger/IronSourceLogger", DoNotGenerateAcw = true)]
    internal class IronSourceLoggerInvoker : IronSourceLogger
    {
        /// <summary>
        /// The public raw-handle constructor lets the runtime create this wrapper directly from a
        /// JNI reference.
        /// </summary>
        public IronSourceLoggerInvoker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Returning the invoker's own _members makes member calls on this wrapper resolve against
        /// the invoker's table rather than the base class table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        [global::Android.Runtime.Register("log", "(Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;Ljava/lang/String;I)V", "GetLog_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_IHandler")]
        public override unsafe void Log(IronSourceLogger.IronSourceTag p0, string p1, int p2)
        {
            const string __id = "log.(Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;Ljava/lang/String;I)V";
            // p1 is copied into a new local Java string, which is deleted in finally so that
            // repeated logging does not exhaust the JNI local reference table.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                // A null tag is sent as a null JNI reference.
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                __args[2] = new global::Java.Interop.JniArgumentValue(p2);
                // InvokeAbstractVoidMethod always dispatches virtually, because the Java method is
                // abstract and has no base body to call directly; the receiving Java object's own
                // implementation runs.
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
                // Keeps p0 reachable until after the call, so the handle read above stays valid;
                // p1 needs no keep-alive because its local reference is owned and deleted here.
                GC.KeepAlive(p0);
            }
        }

        [global::Android.Runtime.Register("logException", "(Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetLogException_Lcom_ironsource_mediationsdk_logger_IronSourceLogger_IronSourceTag_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
        public override unsafe void LogException(IronSourceLogger.IronSourceTag p0, string p1, global::Java.Lang.Throwable p2)
        {
            const string __id = "logException.(Lcom/ironsource/mediationsdk/logger/IronSourceLogger$IronSourceTag;Ljava/lang/String;Ljava/lang/Throwable;)V";
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                // The Throwable is handled like the tag: null is sent as IntPtr.Zero, and p2 is
                // kept alive until the finally block.
                __args[2] = new global::Java.Interop.JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Keyed to the invoker type under the same JNI class name, so lookups made through this
        /// wrapper find the invoker.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/ironsource/mediationsdk/logger/IronSourceLogger", typeof(IronSourceLoggerInvoker));
    }
}
