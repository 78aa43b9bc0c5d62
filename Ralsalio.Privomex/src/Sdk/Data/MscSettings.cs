/*
 * Wraps the Java class ralsalio/privomex/sdk/data/MscSettings as a managed peer that exposes three
 * object-valued settings, MscSettingsAuthentication, MscSettingsLogging and
 * MscSettingsRegistration, as virtual properties. The constructors create the Java instance
 * through _members and bind its handle to this object, and each property accessor then forwards to
 * the matching Java getter or setter by a name-plus-signature key. For calls coming from Java, the
 * Register attributes name handler methods that build cached delegates around static n_ callbacks.
 * Those callbacks turn raw JNI handles back into managed objects and go through the virtual
 * property, so a managed subclass override is what Java reaches. Every JNI lookup in the class
 * goes through the single static _members table.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.Json;
using Debug = System.Diagnostics.Debug;

namespace Ralsalio.Privomex.Sdk.Data {
    // Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettings']"
    [global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/MscSettings", DoNotGenerateAcw=true)]
    public class MscSettings : global::Java.Lang.Object, global::Java.IO.ISerializable {

        /// <summary>
        /// Creates a new Java MscSettings through its no-argument constructor and binds this object
        /// to it; the base call starts with no handle, and the steps below decide whether a Java
        /// object still has to be made.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe MscSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java instance is already attached to this object, so no
            // second Java object is created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Starts invalid and is replaced by the reference that StartCreateInstance returns.
            var __o = JniObjectReference.Invalid;
            
            // Passes the runtime type rather than typeof(MscSettings), so a managed subclass is
            // constructed as its own Java type instead of as plain MscSettings.
            __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            // TransferLocalRef makes this peer the owner of the returned local reference, so
            // nothing here deletes it.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            // FinishCreateInstance completes construction using the handle set just above, so
            // StartCreateInstance, SetHandle and FinishCreateInstance must stay in this order.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
        
        /// <summary>
        /// Builds the Java object from a JSONObject that is passed straight to the Java
        /// constructor; a null argument is sent as a Java null rather than rejected here.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
        public unsafe MscSettings (global::Org.Json.JSONObject jsonObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the no-argument constructor when a Java instance is already
            // attached.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // The try/finally keeps jsonObject reachable until construction has finished,
            // including when the Java constructor throws.
            try {
                // One argument slot on the stack, enough for the single JSONObject parameter; it
                // is freed when the constructor returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Reads the raw JNI handle of jsonObject, or uses IntPtr.Zero for null, which Java
                // receives as null.
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object) jsonObject) == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
                // The same argument array goes to both the start and the finish step, so either
                // step can use the constructor arguments.
                var __o = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", this.GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
            } finally {
                // Without this, jsonObject could be collected after its handle was read but before
                // the Java side had used that handle.
                GC.KeepAlive (jsonObject);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getter callback; it is created on first request
        /// and reused afterwards.
        /// </summary>
        static Delegate cb_getMscSettingsAuthentication;
#pragma warning disable 0169
        /// <summary>
        /// Reached only by the name given in the getter's Register attribute, not by a direct call,
        /// which is why the unused-member warning is suppressed around it.
        /// </summary>
        static Delegate GetGetMscSettingsAuthenticationHandler ()
        {
            // Builds the delegate once; JNINativeWrapper.CreateDelegate wraps
            // n_GetMscSettingsAuthentication in a form that can be registered as a native method.
            if (cb_getMscSettingsAuthentication == null)
                cb_getMscSettingsAuthentication = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMscSettingsAuthentication);
            return cb_getMscSettingsAuthentication;
        }

        /// <summary>
        /// Runs when Java calls getMscSettingsAuthentication on an object whose managed type
        /// overrides the property: it finds the managed peer and returns the property value as a
        /// JNI reference.
        /// </summary>
        static IntPtr n_GetMscSettingsAuthentication (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the Java caller; the ! assumes a
            // managed peer exists for any object that reaches this callback.
            global::Ralsalio.Privomex.Sdk.Data.MscSettings __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle gives Java a new local reference as the method result, and a null
            // property value becomes a Java null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MscSettingsAuthentication);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached setter-callback delegate, filled on first use just as the getter's is.
        /// </summary>
        static Delegate cb_setMscSettingsAuthentication_Lmorpho_privomex_sdk_data_MscSettingsAuthentication_;

        /// <summary>
        /// Looked up by the name in the setter's Register attribute.
        /// </summary>
        static Delegate GetSetMscSettingsAuthentication_Lmorpho_privomex_sdk_data_MscSettingsAuthentication_Handler()
        {
            if (cb_setMscSettingsAuthentication_Lmorpho_privomex_sdk_data_MscSettingsAuthentication_ == null)
                cb_setMscSettingsAuthentication_Lmorpho_privomex_sdk_data_MscSettingsAuthentication_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetMscSettingsAuthentication_Lmorpho_privomex_sdk_data_MscSettingsAuthentication_);
            return cb_setMscSettingsAuthentication_Lmorpho_privomex_sdk_data_MscSettingsAuthentication_;
        }

        /// <summary>
        /// Converts both incoming handles to managed peers and assigns through the virtual
        /// property, so a managed override of the setter is the code that runs.
        /// </summary>
        static void n_SetMscSettingsAuthentication_Lmorpho_privomex_sdk_data_MscSettingsAuthentication_(IntPtr jnienv, IntPtr native__this, IntPtr native_mscSettingsAuthentication)
        {
            global::Ralsalio.Privomex.Sdk.Data.MscSettings __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Matches the nullable property type: a zero handle from Java comes through as null.
            global::Ralsalio.Privomex.Sdk.Data.MscSettingsAuthentication? value = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsAuthentication> (native_mscSettingsAuthentication, JniHandleOwnership.DoNotTransfer);
            __this.MscSettingsAuthentication = value;
        }
        
        /// <summary>
        /// Nullable setting stored on the Java side: every read and write is a JNI call, and no
        /// value is cached on the managed side.
        /// </summary>
        public virtual unsafe MscSettingsAuthentication? MscSettingsAuthentication {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettings']/method[@name='getMscSettingsAuthentication' and count(parameter)=0]"
            [Register ("getMscSettingsAuthentication", "()Lmorpho/privomex/sdk/data/MscSettingsAuthentication;", "GetGetMscSettingsAuthenticationHandler")]
            get {
                // Key in name.signature form; _members resolves it to the Java method.
                const string __id = "getMscSettingsAuthentication.()Lmorpho/privomex/sdk/data/MscSettingsAuthentication;";
        
                // A virtual Java call, so a Java-side override of getMscSettingsAuthentication is
                // used.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to GetObject, which finds
                // the existing managed peer or wraps the Java object in a new one; a Java null
                // gives null.
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsAuthentication> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettings']/method[@name='setMscSettingsAuthentication' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.sdk.data.MscSettingsAuthentication']]"
            [Register ("setMscSettingsAuthentication", "(Lmorpho/privomex/sdk/data/MscSettingsAuthentication;)V", "GetSetMscSettingsAuthentication_Lmorpho_privomex_sdk_data_MscSettingsAuthentication_Handler")]
            set {
                const string __id = "setMscSettingsAuthentication.(Lmorpho/privomex/sdk/data/MscSettingsAuthentication;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is passed as IntPtr.Zero, which clears the setting on the Java
                    // side.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value alive until the Java setter has returned, since only its raw
                    // handle is in the argument slot.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached getter-callback delegate for the logging setting.
        /// </summary>
        static Delegate cb_getMscSettingsLogging;
#pragma warning disable 0169
        static Delegate GetGetMscSettingsLoggingHandler ()
        {
            if (cb_getMscSettingsLogging == null)
                cb_getMscSettingsLogging = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMscSettingsLogging);
            return cb_getMscSettingsLogging;
        }

        /// <summary>
        /// Java-to-managed getter for the logging setting; it returns a fresh local reference that
        /// Java owns.
        /// </summary>
        static IntPtr n_GetMscSettingsLogging (IntPtr jnienv, IntPtr native__this)
        {
            global::Ralsalio.Privomex.Sdk.Data.MscSettings __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MscSettingsLogging);
        }
#pragma warning restore 0169

        static Delegate cb_setMscSettingsLogging_Lmorpho_privomex_sdk_data_MscSettingsLogging_;

        static Delegate GetSetMscSettingsLogging_Lmorpho_privomex_sdk_data_MscSettingsLogging_Handler()
        {
            if (cb_setMscSettingsLogging_Lmorpho_privomex_sdk_data_MscSettingsLogging_ == null)
                cb_setMscSettingsLogging_Lmorpho_privomex_sdk_data_MscSettingsLogging_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetMscSettingsLogging_Lmorpho_privomex_sdk_data_MscSettingsLogging_);
            return cb_setMscSettingsLogging_Lmorpho_privomex_sdk_data_MscSettingsLogging_;
        }

        static void n_SetMscSettingsLogging_Lmorpho_privomex_sdk_data_MscSettingsLogging_(IntPtr jnienv, IntPtr native__this, IntPtr native_mscSettingsLogging)
        {
            global::Ralsalio.Privomex.Sdk.Data.MscSettings __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The ! only affects compiler nullability analysis, matching the non-nullable property
            // type; it adds no run-time check.
            global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging value = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging> (native_mscSettingsLogging, JniHandleOwnership.DoNotTransfer)!;
            __this.MscSettingsLogging = value;
        }
        
        /// <summary>
        /// Declared non-nullable at the C# level, unlike MscSettingsAuthentication; it is otherwise
        /// marshalled the same way.
        /// </summary>
        public virtual unsafe MscSettingsLogging MscSettingsLogging {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettings']/method[@name='getMscSettingsLogging' and count(parameter)=0]"
            [Register ("getMscSettingsLogging", "()Lmorpho/privomex/sdk/data/MscSettingsLogging;", "GetGetMscSettingsLoggingHandler")]
            get {
                const string __id = "getMscSettingsLogging.()Lmorpho/privomex/sdk/data/MscSettingsLogging;";
        
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // As with the other getters, ! silences nullability analysis only, and GetObject
                // itself decides what a zero handle becomes.
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettings']/method[@name='setMscSettingsLogging' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.sdk.data.MscSettingsLogging']]"
            [Register ("setMscSettingsLogging", "(Lmorpho/privomex/sdk/data/MscSettingsLogging;)V", "GetSetMscSettingsLogging_Lmorpho_privomex_sdk_data_MscSettingsLogging_Handler")]
            set {
                const string __id = "setMscSettingsLogging.(Lmorpho/privomex/sdk/data/MscSettingsLogging;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value would still be sent as a Java null despite the non-nullable
                    // declaration.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value reachable until after the JNI call.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached getter-callback delegate for the registration setting.
        /// </summary>
        static Delegate cb_getMscSettingsRegistration;
#pragma warning disable 0169
        static Delegate GetGetMscSettingsRegistrationHandler ()
        {
            if (cb_getMscSettingsRegistration == null)
                cb_getMscSettingsRegistration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMscSettingsRegistration);
            return cb_getMscSettingsRegistration;
        }

        /// <summary>
        /// Called from Java to read the registration setting through the managed property.
        /// </summary>
        static IntPtr n_GetMscSettingsRegistration (IntPtr jnienv, IntPtr native__this)
        {
            global::Ralsalio.Privomex.Sdk.Data.MscSettings __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MscSettingsRegistration);
        }
#pragma warning restore 0169

        static Delegate cb_setMscSettingsRegistration_Lmorpho_privomex_sdk_data_MscSettingsRegistration_;

        static Delegate GetSetMscSettingsRegistration_Lmorpho_privomex_sdk_data_MscSettingsRegistration_Handler()
        {
            if (cb_setMscSettingsRegistration_Lmorpho_privomex_sdk_data_MscSettingsRegistration_ == null)
                cb_setMscSettingsRegistration_Lmorpho_privomex_sdk_data_MscSettingsRegistration_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetMscSettingsRegistration_Lmorpho_privomex_sdk_data_MscSettingsRegistration_);
            return cb_setMscSettingsRegistration_Lmorpho_privomex_sdk_data_MscSettingsRegistration_;
        }

        /// <summary>
        /// Called from Java to assign the registration setting through the managed property.
        /// </summary>
        static void n_SetMscSettingsRegistration_Lmorpho_privomex_sdk_data_MscSettingsRegistration_(IntPtr jnienv, IntPtr native__this, IntPtr native_mscSettingsRegistration)
        {
            global::Ralsalio.Privomex.Sdk.Data.MscSettings __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Ralsalio.Privomex.Sdk.Data.MscSettingsRegistration value = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsRegistration> (native_mscSettingsRegistration, JniHandleOwnership.DoNotTransfer)!;
            __this.MscSettingsRegistration = value;
        }
        
        /// <summary>
        /// Non-nullable object setting read and written on the Java side, in the same way as
        /// MscSettingsLogging.
        /// </summary>
        public virtual unsafe MscSettingsRegistration MscSettingsRegistration {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettings']/method[@name='getMscSettingsRegistration' and count(parameter)=0]"
            [Register ("getMscSettingsRegistration", "()Lmorpho/privomex/sdk/data/MscSettingsRegistration;", "GetGetMscSettingsRegistrationHandler")]
            get {
                const string __id = "getMscSettingsRegistration.()Lmorpho/privomex/sdk/data/MscSettingsRegistration;";
        
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Ownership of the returned local reference passes to GetObject.
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsRegistration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettings']/method[@name='setMscSettingsRegistration' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.sdk.data.MscSettingsRegistration']]"
            [Register ("setMscSettingsRegistration", "(Lmorpho/privomex/sdk/data/MscSettingsRegistration;)V", "GetSetMscSettingsRegistration_Lmorpho_privomex_sdk_data_MscSettingsRegistration_Handler")]
            set {
                const string __id = "setMscSettingsRegistration.(Lmorpho/privomex/sdk/data/MscSettingsRegistration;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    // InvokeVirtualVoidMethod discards no result; any Java exception thrown by the
                    // setter surfaces here, after which the finally block still runs.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }
        
        /// <summary>
        /// Shared lookup table for this class, mapping the JNI class name to this managed type;
        /// every constructor, accessor and override below depends on it naming the same Java class
        /// as the type's Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/MscSettings", typeof (MscSettings));

        /// <summary>
        /// Handle of the Java class reference; new hides the inherited member so that code asking
        /// this type gets the MscSettings class.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Lets inherited Java.Lang.Object members resolve methods against this class's table
            // instead of a base one.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            // The Java class the runtime compares against when deciding how to dispatch calls on
            // this peer.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // The managed counterpart of the threshold class above.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference without creating a new Java object; transfer tells the
        /// base how to treat ownership of javaReference, for example when GetObject surfaces a Java
        /// object to managed code.
        /// </summary>
        protected MscSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
