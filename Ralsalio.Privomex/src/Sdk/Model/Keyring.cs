/*
 * Exposes a Java keyring object to C#: each property and method forwards to the Java method named
 * in its Register attribute through the shared _members table, turning strings, dates, lists and
 * other Java objects into JNI references and back. Calls also run the other way: when a managed
 * subclass overrides a member, Java reaches it through a static n_ method, whose delegate the
 * matching Get...Handler method creates once and caches. Instance calls need a Java peer, which
 * either public constructor creates and the protected constructor adopts. Local references made
 * for arguments are freed in finally blocks, and GC.KeepAlive keeps argument wrappers alive until
 * the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Model {
    /// <summary>
    /// Maps this class to the Java class by its JNI name. DoNotGenerateAcw tells the build not to
    /// emit a Java callable wrapper, because the Java class already exists and is what gets
    /// instantiated. Java.IO.ISerializable mirrors the Java class being Serializable.
    /// </summary>
    [global::Android.Runtime.Register ("ralsalio/privomex/sdk/model/Keyring", DoNotGenerateAcw=true)]
    public class Keyring : global::Java.Lang.Object, global::Java.IO.ISerializable {
        /// <summary>
        /// One table per type for the Java class. It resolves and caches the class reference and
        /// the method IDs that the "name.signature" keys below look up, so each Java method is
        /// resolved on first use and not again on every call.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/model/Keyring", typeof (Keyring));

        /// <summary>
        /// Raw JNI class handle, taken from the same peer type lookup that _members holds.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adoption constructor: wraps an existing Java object handle and creates no new one. The
        /// runtime uses it when a Java Keyring reaches managed code that has no managed peer for it
        /// yet; transfer says whether the wrapper takes over the given reference.
        /// </summary>
        protected Keyring (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java Keyring through its no-argument constructor. The base call passes
        /// IntPtr.Zero, so no handle exists until the steps below set one.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Keyring () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A non-zero handle means the Java object already exists and this managed peer is
            // being attached to it, so creating a second Java object is skipped.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;
            // StartCreateInstance works from the runtime type, so a managed subclass gets an
            // instance of its own Java type and not of the base class; the reference it returns is
            // local.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // TransferLocalRef makes the wrapper take its own long-lived reference and release the
            // local one. The handle is set before FinishCreateInstance, so any override that Java
            // calls while its constructor runs finds this peer.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction under the same signature key; null means no arguments,
            // matching "()V".
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Builds the Java Keyring from a JSON object and an app instance id, passing both to the
        /// two-argument Java constructor.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "")]
        public unsafe Keyring (global::Org.Json.JSONObject jsonObject, string appInstanceId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lorg/json/JSONObject;Ljava/lang/String;)V";
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;
            // The C# string becomes a Java string local reference before the try, so the finally
            // always has it to delete. A null appInstanceId yields IntPtr.Zero and reaches Java as
            // null.
            IntPtr native_appInstanceId = JNIEnv.NewString (appInstanceId);
            try {
                // The two argument slots follow the "(Lorg/json/JSONObject;Ljava/lang/String;)V"
                // order; swapping them would pass the string where Java expects the JSON object.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null jsonObject is sent as a zero handle, that is, Java null; this wrapper
                // does not reject it.
                __args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
                __args [1] = new JniArgumentValue (native_appInstanceId);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Frees the string reference even when construction throws; the local reference is
                // only needed for the duration of the call.
                JNIEnv.DeleteLocalRef (native_appInstanceId);
                // Keeps the jsonObject wrapper reachable until here. Without it the wrapper could
                // be collected once its handle was read, releasing the Java reference while the
                // constructor still runs.
                global::System.GC.KeepAlive (jsonObject);
            }
        }

        /// <summary>
        /// Cached delegate through which Java calls getAppInstanceCount on a managed subclass; it
        /// is created on first request and reused afterwards.
        /// </summary>
        static Delegate? cb_getAppInstanceCount;
#pragma warning disable 0169
        /// <summary>
        /// Found through the name given in the Register attribute on the AppInstanceCount getter
        /// when a subclass that overrides it is registered with Java; nothing in C# calls it
        /// directly.
        /// </summary>
        static Delegate GetGetAppInstanceCountHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the method so that a managed exception thrown
            // inside it is passed back to Java and does not escape across the native boundary.
            if (cb_getAppInstanceCount == null)
                cb_getAppInstanceCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAppInstanceCount);
            return cb_getAppInstanceCount;
        }

        /// <summary>
        /// Entry point when Java calls getAppInstanceCount on a subclass instance. It finds the
        /// managed peer for the Java reference and returns its property; an int crosses JNI by
        /// value, so no reference conversion is needed.
        /// </summary>
        static int n_GetAppInstanceCount (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the reference passed into a native method belongs to the Java
            // caller and is valid only for this call; the wrapper must not delete it.
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AppInstanceCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for setAppInstanceCount calls that come from Java.
        /// </summary>
        static Delegate? cb_setAppInstanceCount_I;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of the AppInstanceCount setter; returns the cached
        /// delegate and builds it on the first request.
        /// </summary>
        static Delegate GetSetAppInstanceCount_IHandler ()
        {
            if (cb_setAppInstanceCount_I == null)
                cb_setAppInstanceCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAppInstanceCount_I);
            return cb_setAppInstanceCount_I;
        }

        /// <summary>
        /// Receives the new count from Java as a plain int and stores it through the managed
        /// setter, so a subclass override of that setter runs.
        /// </summary>
        static void n_SetAppInstanceCount_I (IntPtr jnienv, IntPtr native__this, int appInstanceCount)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AppInstanceCount = appInstanceCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Count stored in the Java object. Get and set each make one JNI call, so the value is
        /// read fresh every time and nothing is cached on the managed side.
        /// </summary>
        public virtual unsafe int AppInstanceCount {
            [global::Android.Runtime.Register ("getAppInstanceCount", "()I", "GetGetAppInstanceCountHandler")]
            get {
                const string __id = "getAppInstanceCount.()I";
                // For a plain Keyring the Java method is called virtually. For a managed subclass
                // the Keyring implementation is called non-virtually, so a subclass override that
                // calls base is not routed back into itself through its n_ callback.
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [global::Android.Runtime.Register ("setAppInstanceCount", "(I)V", "GetSetAppInstanceCount_IHandler")]
            set {
                const string __id = "setAppInstanceCount.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The int goes into the single argument slot unchanged: setting 3 calls
                // setAppInstanceCount(3), with no conversion and no reference to free, which is
                // why this setter has no try/finally.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Cached delegate for getAppInstanceTerminalsMetadata calls coming from Java.
        /// </summary>
        static Delegate? cb_getAppInstanceTerminalsMetadata;
#pragma warning disable 0169
        static Delegate GetGetAppInstanceTerminalsMetadataHandler ()
        {
            if (cb_getAppInstanceTerminalsMetadata == null)
                cb_getAppInstanceTerminalsMetadata = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppInstanceTerminalsMetadata);
            return cb_getAppInstanceTerminalsMetadata;
        }

        /// <summary>
        /// Called from Java on a managed subclass: the managed list from the property is turned
        /// into a local Java list reference, which JNI releases after the native call returns its
        /// value.
        /// </summary>
        static IntPtr n_GetAppInstanceTerminalsMetadata (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<ITerminalMetadata>.ToLocalJniHandle (__this.AppInstanceTerminalsMetadata);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for setAppInstanceTerminalsMetadata calls coming from Java.
        /// </summary>
        static Delegate? cb_setAppInstanceTerminalsMetadata_Ljava_util_ArrayList_;
#pragma warning disable 0169
        static Delegate GetSetAppInstanceTerminalsMetadata_Ljava_util_ArrayList_Handler ()
        {
            if (cb_setAppInstanceTerminalsMetadata_Ljava_util_ArrayList_ == null)
                cb_setAppInstanceTerminalsMetadata_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppInstanceTerminalsMetadata_Ljava_util_ArrayList_);
            return cb_setAppInstanceTerminalsMetadata_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Wraps the incoming Java list without taking over the caller's reference and hands it to
        /// the managed setter; a null reference becomes a null list.
        /// </summary>
        static void n_SetAppInstanceTerminalsMetadata_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appInstanceTerminalsMetadata)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var appInstanceTerminalsMetadata = global::Android.Runtime.JavaList<ITerminalMetadata>.FromJniHandle (native_appInstanceTerminalsMetadata, JniHandleOwnership.DoNotTransfer);
            __this.AppInstanceTerminalsMetadata = appInstanceTerminalsMetadata;
        }
#pragma warning restore 0169

        /// <summary>
        /// List of ITerminalMetadata held by the Java object. The Java signatures use
        /// java.util.ArrayList, while C# sees it as IList.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<ITerminalMetadata> AppInstanceTerminalsMetadata {
            [global::Android.Runtime.Register ("getAppInstanceTerminalsMetadata", "()Ljava/util/ArrayList;", "GetGetAppInstanceTerminalsMetadataHandler")]
            get {
                const string __id = "getAppInstanceTerminalsMetadata.()Ljava/util/ArrayList;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The result wraps the Java list reference that the getter returned, so reads and
                // writes on it go through JNI to that Java list; TransferLocalRef lets the wrapper
                // take over the call's local reference.
                return global::Android.Runtime.JavaList<ITerminalMetadata>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setAppInstanceTerminalsMetadata", "(Ljava/util/ArrayList;)V", "GetSetAppInstanceTerminalsMetadata_Ljava_util_ArrayList_Handler")]
            set {
                const string __id = "setAppInstanceTerminalsMetadata.(Ljava/util/ArrayList;)V";
                // Turns the managed list into a local Java list reference before the try; a null
                // list gives a zero handle, which Java receives as null.
                IntPtr native_value = global::Android.Runtime.JavaList<ITerminalMetadata>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the list reference whether the call returns or throws; only the
                    // call itself needs it.
                    JNIEnv.DeleteLocalRef (native_value);
                    // Keeps the value alive so that a Java-backed list wrapper cannot be finalized
                    // while its handle is in use by the call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the no-argument getAuthenticatorFactors when it is called from Java.
        /// </summary>
        static Delegate? cb_getAuthenticatorFactors;
#pragma warning disable 0169
        static Delegate GetGetAuthenticatorFactorsHandler ()
        {
            if (cb_getAuthenticatorFactors == null)
                cb_getAuthenticatorFactors = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthenticatorFactors);
            return cb_getAuthenticatorFactors;
        }

        /// <summary>
        /// Java-to-managed entry for the no-argument getAuthenticatorFactors; returns the managed
        /// property's list as a local Java list reference.
        /// </summary>
        static IntPtr n_GetAuthenticatorFactors (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.ToLocalJniHandle (__this.AuthenticatorFactors);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only from C#: only the no-argument getAuthenticatorFactors is bound for this
        /// property, and no setter or setter handler exists for it.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> AuthenticatorFactors {
            [global::Android.Runtime.Register ("getAuthenticatorFactors", "()Ljava/util/ArrayList;", "GetGetAuthenticatorFactorsHandler")]
            get {
                const string __id = "getAuthenticatorFactors.()Ljava/util/ArrayList;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // A null result from Java becomes null here; otherwise the list wraps the returned
                // Java ArrayList and takes over its local reference.
                return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getCreation calls coming from Java.
        /// </summary>
        static Delegate? cb_getCreation;
#pragma warning disable 0169
        static Delegate GetGetCreationHandler ()
        {
            if (cb_getCreation == null)
                cb_getCreation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreation);
            return cb_getCreation;
        }

        /// <summary>
        /// Returns the managed Creation value to Java as a new local reference to its Java Date; a
        /// null Date yields a zero handle.
        /// </summary>
        static IntPtr n_GetCreation (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Creation);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for setCreation calls coming from Java.
        /// </summary>
        static Delegate? cb_setCreation_Ljava_util_Date_;
#pragma warning disable 0169
        static Delegate GetSetCreation_Ljava_util_Date_Handler ()
        {
            if (cb_setCreation_Ljava_util_Date_ == null)
                cb_setCreation_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCreation_Ljava_util_Date_);
            return cb_setCreation_Ljava_util_Date_;
        }

        /// <summary>
        /// Finds or creates the managed Java.Util.Date wrapper for the incoming reference without
        /// taking it over, then assigns it through the managed setter.
        /// </summary>
        static void n_SetCreation_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_creation)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var creation = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_creation, JniHandleOwnership.DoNotTransfer);
            __this.Creation = creation;
        }
#pragma warning restore 0169

        /// <summary>
        /// Date held by the Java object. It is exchanged as a java.util.Date wrapper and not as a
        /// DateTime, so no time-zone or epoch conversion happens in this class.
        /// </summary>
        public virtual unsafe global::Java.Util.Date Creation {
            [global::Android.Runtime.Register ("getCreation", "()Ljava/util/Date;", "GetGetCreationHandler")]
            get {
                const string __id = "getCreation.()Ljava/util/Date;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetObject reuses a managed wrapper already registered for the returned Java
                // object or makes a new one, and TransferLocalRef releases the call's local
                // reference; a Java null gives null.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setCreation", "(Ljava/util/Date;)V", "GetSetCreation_Ljava_util_Date_Handler")]
            set {
                const string __id = "setCreation.(Ljava/util/Date;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The cast to Java.Lang.Object reaches Handle; a null Date is sent to Java as
                    // null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the Date wrapper, and with it the Java reference, alive until
                    // setCreation has returned.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getId calls coming from Java.
        /// </summary>
        static Delegate? cb_getId;
#pragma warning disable 0169
        static Delegate GetGetIdHandler ()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
            return cb_getId;
        }

        /// <summary>
        /// Java receives the managed Id as a newly created Java string; JNIEnv.NewString returns a
        /// zero handle for null, so a null Id arrives in Java as null.
        /// </summary>
        static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Id);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for setId calls coming from Java.
        /// </summary>
        static Delegate? cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetId_Ljava_lang_String_Handler ()
        {
            if (cb_setId_Ljava_lang_String_ == null)
                cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
            return cb_setId_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the incoming Java string into a C# string without deleting the caller's reference,
        /// then stores it through the managed setter.
        /// </summary>
        static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
            __this.Id = id;
        }
#pragma warning restore 0169

        /// <summary>
        /// Identifier string held by the Java object; each get makes a JNI call and builds a new C#
        /// string.
        /// </summary>
        public virtual unsafe string Id {
            [global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
            get {
                const string __id = "getId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString copies the characters into a C# string and, with TransferLocalRef,
                // deletes the returned local reference; a Java null gives null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setId.(Ljava/lang/String;)V";
                // Strings are sent as newly created Java strings, so the finally deletes that
                // reference where object-typed setters call GC.KeepAlive: here there is no managed
                // wrapper to keep alive.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes the argument string whether setId returns or throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getKeyringStatus calls coming from Java.
        /// </summary>
        static Delegate? cb_getKeyringStatus;
#pragma warning disable 0169
        static Delegate GetGetKeyringStatusHandler ()
        {
            if (cb_getKeyringStatus == null)
                cb_getKeyringStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyringStatus);
            return cb_getKeyringStatus;
        }

        /// <summary>
        /// Java-to-managed entry for getKeyringStatus: the managed KeyringStatus wrapper goes back
        /// as a new local reference to its Java object, or as zero for null.
        /// </summary>
        static IntPtr n_GetKeyringStatus (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.KeyringStatus);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for setKeyringStatus calls coming from Java.
        /// </summary>
        static Delegate? cb_setKeyringStatus_Lmorpho_privomex_sdk_model_KeyringStatus_;
#pragma warning disable 0169
        static Delegate GetSetKeyringStatus_Lmorpho_privomex_sdk_model_KeyringStatus_Handler ()
        {
            if (cb_setKeyringStatus_Lmorpho_privomex_sdk_model_KeyringStatus_ == null)
                cb_setKeyringStatus_Lmorpho_privomex_sdk_model_KeyringStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKeyringStatus_Lmorpho_privomex_sdk_model_KeyringStatus_);
            return cb_setKeyringStatus_Lmorpho_privomex_sdk_model_KeyringStatus_;
        }

        /// <summary>
        /// Wraps the incoming status reference, reusing a registered wrapper when there is one, and
        /// passes it to the managed setter.
        /// </summary>
        static void n_SetKeyringStatus_Lmorpho_privomex_sdk_model_KeyringStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringStatus)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var keyringStatus = global::Java.Lang.Object.GetObject<KeyringStatus> (native_keyringStatus, JniHandleOwnership.DoNotTransfer);
            __this.KeyringStatus = keyringStatus;
        }
#pragma warning restore 0169

        /// <summary>
        /// KeyringStatus object held by the Java keyring; each read asks Java again and keeps
        /// nothing in managed fields.
        /// </summary>
        public virtual unsafe KeyringStatus KeyringStatus {
            [global::Android.Runtime.Register ("getKeyringStatus", "()Lmorpho/privomex/sdk/model/KeyringStatus;", "GetGetKeyringStatusHandler")]
            get {
                const string __id = "getKeyringStatus.()Lmorpho/privomex/sdk/model/KeyringStatus;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Returns null when Java returns null; otherwise the wrapper takes over the call's
                // local reference.
                return global::Java.Lang.Object.GetObject<KeyringStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setKeyringStatus", "(Lmorpho/privomex/sdk/model/KeyringStatus;)V", "GetSetKeyringStatus_Lmorpho_privomex_sdk_model_KeyringStatus_Handler")]
            set {
                const string __id = "setKeyringStatus.(Lmorpho/privomex/sdk/model/KeyringStatus;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null status is sent to Java as null; no check happens on the managed side.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the status wrapper alive until setKeyringStatus has returned.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getPan calls coming from Java.
        /// </summary>
        static Delegate? cb_getPan;
#pragma warning disable 0169
        static Delegate GetGetPanHandler ()
        {
            if (cb_getPan == null)
                cb_getPan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPan);
            return cb_getPan;
        }

        /// <summary>
        /// Java-to-managed entry for getPan; the managed Pan string is returned as a new Java
        /// string reference.
        /// </summary>
        static IntPtr n_GetPan (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Pan);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for setPan calls coming from Java.
        /// </summary>
        static Delegate? cb_setPan_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetPan_Ljava_lang_String_Handler ()
        {
            if (cb_setPan_Ljava_lang_String_ == null)
                cb_setPan_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPan_Ljava_lang_String_);
            return cb_setPan_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java argument is named native_data here but carries the Pan value; it is read as a
        /// C# string and handed to the managed setter.
        /// </summary>
        static void n_SetPan_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            __this.Pan = data;
        }
#pragma warning restore 0169

        /// <summary>
        /// String held by the Java object under getPan and setPan, carried like Id and ServerUrl: a
        /// new Java string on each set, a new C# string on each get.
        /// </summary>
        public virtual unsafe string Pan {
            [global::Android.Runtime.Register ("getPan", "()Ljava/lang/String;", "GetGetPanHandler")]
            get {
                const string __id = "getPan.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setPan", "(Ljava/lang/String;)V", "GetSetPan_Ljava_lang_String_Handler")]
            set {
                const string __id = "setPan.(Ljava/lang/String;)V";
                // The Java string is created before the try; if NewString itself throws, there is
                // no reference to delete and the finally is never entered.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the argument string after setPan returns or throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getPendingRequestCount calls coming from Java.
        /// </summary>
        static Delegate? cb_getPendingRequestCount;
#pragma warning disable 0169
        static Delegate GetGetPendingRequestCountHandler ()
        {
            if (cb_getPendingRequestCount == null)
                cb_getPendingRequestCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPendingRequestCount);
            return cb_getPendingRequestCount;
        }

        /// <summary>
        /// Java-to-managed entry: returns the managed override's count as a plain int.
        /// </summary>
        static int n_GetPendingRequestCount (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PendingRequestCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for setPendingRequestCount calls coming from Java.
        /// </summary>
        static Delegate? cb_setPendingRequestCount_I;
#pragma warning disable 0169
        static Delegate GetSetPendingRequestCount_IHandler ()
        {
            if (cb_setPendingRequestCount_I == null)
                cb_setPendingRequestCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPendingRequestCount_I);
            return cb_setPendingRequestCount_I;
        }

        /// <summary>
        /// Delivers a count set from Java to the managed setter of a subclass.
        /// </summary>
        static void n_SetPendingRequestCount_I (IntPtr jnienv, IntPtr native__this, int pendingRequestCount)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PendingRequestCount = pendingRequestCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Counter held by the Java object and read with a fresh JNI call each time, so a value
        /// read earlier does not follow later changes made on the Java side.
        /// </summary>
        public virtual unsafe int PendingRequestCount {
            [global::Android.Runtime.Register ("getPendingRequestCount", "()I", "GetGetPendingRequestCountHandler")]
            get {
                const string __id = "getPendingRequestCount.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [global::Android.Runtime.Register ("setPendingRequestCount", "(I)V", "GetSetPendingRequestCount_IHandler")]
            set {
                const string __id = "setPendingRequestCount.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // This wrapper does no range check: -1 reaches setPendingRequestCount as -1, and
                // any limit is applied by the Java setter.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Cached delegate for getPolicy calls coming from Java.
        /// </summary>
        static Delegate? cb_getPolicy;
#pragma warning disable 0169
        static Delegate GetGetPolicyHandler ()
        {
            if (cb_getPolicy == null)
                cb_getPolicy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPolicy);
            return cb_getPolicy;
        }

        /// <summary>
        /// Returns the managed Policy as a local reference to its Java object, or as a zero handle
        /// for null.
        /// </summary>
        static IntPtr n_GetPolicy (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Policy);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for setPolicy calls coming from Java.
        /// </summary>
        static Delegate? cb_setPolicy_Lmorpho_privomex_sdk_data_Policy_;
#pragma warning disable 0169
        static Delegate GetSetPolicy_Lmorpho_privomex_sdk_data_Policy_Handler ()
        {
            if (cb_setPolicy_Lmorpho_privomex_sdk_data_Policy_ == null)
                cb_setPolicy_Lmorpho_privomex_sdk_data_Policy_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPolicy_Lmorpho_privomex_sdk_data_Policy_);
            return cb_setPolicy_Lmorpho_privomex_sdk_data_Policy_;
        }

        /// <summary>
        /// Wraps the incoming Policy reference without taking it over and forwards it to the
        /// managed setter.
        /// </summary>
        static void n_SetPolicy_Lmorpho_privomex_sdk_data_Policy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_policy)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var policy = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy> (native_policy, JniHandleOwnership.DoNotTransfer);
            __this.Policy = policy;
        }
#pragma warning restore 0169

        /// <summary>
        /// Policy object from the Sdk.Data namespace held by the Java keyring; each get wraps
        /// whatever Java returns at that moment.
        /// </summary>
        public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.Policy Policy {
            [global::Android.Runtime.Register ("getPolicy", "()Lmorpho/privomex/sdk/data/Policy;", "GetGetPolicyHandler")]
            get {
                const string __id = "getPolicy.()Lmorpho/privomex/sdk/data/Policy;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setPolicy", "(Lmorpho/privomex/sdk/data/Policy;)V", "GetSetPolicy_Lmorpho_privomex_sdk_data_Policy_Handler")]
            set {
                const string __id = "setPolicy.(Lmorpho/privomex/sdk/data/Policy;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Handle is read without a cast, so Policy exposes it directly; a null Policy
                    // is sent as Java null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the Policy wrapper alive until setPolicy has returned.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getServerUrl calls coming from Java.
        /// </summary>
        static Delegate? cb_getServerUrl;
#pragma warning disable 0169
        static Delegate GetGetServerUrlHandler ()
        {
            if (cb_getServerUrl == null)
                cb_getServerUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerUrl);
            return cb_getServerUrl;
        }

        /// <summary>
        /// Java-to-managed entry for getServerUrl; returns the managed string as a new Java string.
        /// </summary>
        static IntPtr n_GetServerUrl (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ServerUrl);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for setServerUrl calls coming from Java.
        /// </summary>
        static Delegate? cb_setServerUrl_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetServerUrl_Ljava_lang_String_Handler ()
        {
            if (cb_setServerUrl_Ljava_lang_String_ == null)
                cb_setServerUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetServerUrl_Ljava_lang_String_);
            return cb_setServerUrl_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the server URL argument as a C# string and stores it through the managed setter.
        /// </summary>
        static void n_SetServerUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverUrl)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var serverUrl = JNIEnv.GetString (native_serverUrl, JniHandleOwnership.DoNotTransfer);
            __this.ServerUrl = serverUrl;
        }
#pragma warning restore 0169

        /// <summary>
        /// URL string held by the Java object; no format check happens here, and any string, null
        /// included, is passed on to setServerUrl.
        /// </summary>
        public virtual unsafe string ServerUrl {
            [global::Android.Runtime.Register ("getServerUrl", "()Ljava/lang/String;", "GetGetServerUrlHandler")]
            get {
                const string __id = "getServerUrl.()Ljava/lang/String;";
                // The call returns a local reference owned by this getter, which GetString on the
                // next line takes over and deletes.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setServerUrl", "(Ljava/lang/String;)V", "GetSetServerUrl_Ljava_lang_String_Handler")]
            set {
                const string __id = "setServerUrl.(Ljava/lang/String;)V";
                // Local Java string for the argument; the finally deletes it after the call.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getSignatureToken calls coming from Java.
        /// </summary>
        static Delegate? cb_getSignatureToken;
#pragma warning disable 0169
        static Delegate GetGetSignatureTokenHandler ()
        {
            if (cb_getSignatureToken == null)
                cb_getSignatureToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSignatureToken);
            return cb_getSignatureToken;
        }

        /// <summary>
        /// Java-to-managed entry: the managed SignatureToken goes back as a local reference to its
        /// Java object.
        /// </summary>
        static IntPtr n_GetSignatureToken (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SignatureToken);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for setSignatureToken calls coming from Java.
        /// </summary>
        static Delegate? cb_setSignatureToken_Lmorpho_privomex_sdk_model_SignatureToken_;
#pragma warning disable 0169
        static Delegate GetSetSignatureToken_Lmorpho_privomex_sdk_model_SignatureToken_Handler ()
        {
            if (cb_setSignatureToken_Lmorpho_privomex_sdk_model_SignatureToken_ == null)
                cb_setSignatureToken_Lmorpho_privomex_sdk_model_SignatureToken_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSignatureToken_Lmorpho_privomex_sdk_model_SignatureToken_);
            return cb_setSignatureToken_Lmorpho_privomex_sdk_model_SignatureToken_;
        }

        /// <summary>
        /// Wraps the incoming token reference and forwards it to the managed setter of a subclass.
        /// </summary>
        static void n_SetSignatureToken_Lmorpho_privomex_sdk_model_SignatureToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signatureToken)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var signatureToken = global::Java.Lang.Object.GetObject<SignatureToken> (native_signatureToken, JniHandleOwnership.DoNotTransfer);
            __this.SignatureToken = signatureToken;
        }
#pragma warning restore 0169

        /// <summary>
        /// SignatureToken object held by the Java keyring, fetched through one JNI call on each
        /// read.
        /// </summary>
        public virtual unsafe SignatureToken SignatureToken {
            [global::Android.Runtime.Register ("getSignatureToken", "()Lmorpho/privomex/sdk/model/SignatureToken;", "GetGetSignatureTokenHandler")]
            get {
                const string __id = "getSignatureToken.()Lmorpho/privomex/sdk/model/SignatureToken;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // A Java null becomes a null SignatureToken; otherwise the wrapper takes over the
                // local reference.
                return global::Java.Lang.Object.GetObject<SignatureToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setSignatureToken", "(Lmorpho/privomex/sdk/model/SignatureToken;)V", "GetSetSignatureToken_Lmorpho_privomex_sdk_model_SignatureToken_Handler")]
            set {
                const string __id = "setSignatureToken.(Lmorpho/privomex/sdk/model/SignatureToken;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Handle is read directly, as for Policy; a null token becomes Java null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the token wrapper alive until setSignatureToken has returned.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getUpdate calls coming from Java.
        /// </summary>
        static Delegate? cb_getUpdate;
#pragma warning disable 0169
        static Delegate GetGetUpdateHandler ()
        {
            if (cb_getUpdate == null)
                cb_getUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdate);
            return cb_getUpdate;
        }

        /// <summary>
        /// Returns the managed Update date to Java as a new local reference, or as zero when it is
        /// null.
        /// </summary>
        static IntPtr n_GetUpdate (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Update);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for setUpdate calls coming from Java.
        /// </summary>
        static Delegate? cb_setUpdate_Ljava_util_Date_;
#pragma warning disable 0169
        static Delegate GetSetUpdate_Ljava_util_Date_Handler ()
        {
            if (cb_setUpdate_Ljava_util_Date_ == null)
                cb_setUpdate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUpdate_Ljava_util_Date_);
            return cb_setUpdate_Ljava_util_Date_;
        }

        /// <summary>
        /// Wraps the incoming Date reference without taking it over and assigns it through the
        /// managed setter.
        /// </summary>
        static void n_SetUpdate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_update)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var update = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_update, JniHandleOwnership.DoNotTransfer);
            __this.Update = update;
        }
#pragma warning restore 0169

        /// <summary>
        /// Second java.util.Date on the object, carried exactly like Creation; the two are
        /// independent properties, each with its own JNI calls.
        /// </summary>
        public virtual unsafe global::Java.Util.Date Update {
            [global::Android.Runtime.Register ("getUpdate", "()Ljava/util/Date;", "GetGetUpdateHandler")]
            get {
                const string __id = "getUpdate.()Ljava/util/Date;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Wraps the returned Date, reusing a registered wrapper if one exists, and
                // releases the local reference; a Java null gives null.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setUpdate", "(Ljava/util/Date;)V", "GetSetUpdate_Ljava_util_Date_Handler")]
            set {
                const string __id = "setUpdate.(Ljava/util/Date;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null Date reaches setUpdate as Java null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the Date wrapper alive until setUpdate has returned.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for addAuthenticatorFactor calls coming from Java.
        /// </summary>
        static Delegate? cb_addAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
#pragma warning disable 0169
        static Delegate GetAddAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler ()
        {
            if (cb_addAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ == null)
                cb_addAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_);
            return cb_addAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
        }

        /// <summary>
        /// Java-to-managed entry for addAuthenticatorFactor: wraps the factor reference as
        /// IAuthenticatorFactor and calls the managed method, so a subclass override sees the
        /// factor.
        /// </summary>
        static void n_AddAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authenticatorFactor)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var authenticatorFactor = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> (native_authenticatorFactor, JniHandleOwnership.DoNotTransfer);
            __this.AddAuthenticatorFactor (authenticatorFactor);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes one authenticator factor to the Java addAuthenticatorFactor method; what happens
        /// to it, duplicates included, is decided by that Java method.
        /// </summary>
        [global::Android.Runtime.Register ("addAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V", "GetAddAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler")]
        public virtual unsafe void AddAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor authenticatorFactor)
        {
            const string __id = "addAuthenticatorFactor.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // IAuthenticatorFactor is an interface, so the cast to Java.Lang.Object is needed
                // to reach Handle; an implementation that does not derive from Java.Lang.Object
                // makes this cast throw InvalidCastException before any JNI call.
                __args [0] = new JniArgumentValue ((authenticatorFactor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactor).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the factor wrapper alive until addAuthenticatorFactor has returned.
                global::System.GC.KeepAlive (authenticatorFactor);
            }
        }

        /// <summary>
        /// Cached delegate for decrementPendingRequestCount calls coming from Java.
        /// </summary>
        static Delegate? cb_decrementPendingRequestCount;
#pragma warning disable 0169
        static Delegate GetDecrementPendingRequestCountHandler ()
        {
            if (cb_decrementPendingRequestCount == null)
                cb_decrementPendingRequestCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DecrementPendingRequestCount);
            return cb_decrementPendingRequestCount;
        }

        /// <summary>
        /// Java-to-managed entry: runs the managed DecrementPendingRequestCount of a subclass.
        /// </summary>
        static void n_DecrementPendingRequestCount (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DecrementPendingRequestCount ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to the Java decrementPendingRequestCount; any change to the count happens in
        /// Java and shows up on the next PendingRequestCount read.
        /// </summary>
        [global::Android.Runtime.Register ("decrementPendingRequestCount", "()V", "GetDecrementPendingRequestCountHandler")]
        public virtual unsafe void DecrementPendingRequestCount ()
        {
            const string __id = "decrementPendingRequestCount.()V";
            // No arguments, so null is passed in place of an argument array and nothing is left to
            // release.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the one-argument getAuthenticatorFactor when it is called from Java.
        /// </summary>
        static Delegate? cb_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
#pragma warning disable 0169
        static Delegate GetGetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler ()
        {
            if (cb_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ == null)
                cb_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_);
            return cb_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
        }

        /// <summary>
        /// Java-to-managed entry for the one-argument getAuthenticatorFactor: wraps the TYPE
        /// argument, calls the managed overload, and returns the factor as a local reference, or
        /// zero for null.
        /// </summary>
        static IntPtr n_GetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var type = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_type, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetAuthenticatorFactor (type));
        }
#pragma warning restore 0169

        /// <summary>
        /// Looks up a factor by AuthenticatorFactorTYPE through the Java method; the JNI signature
        /// names the nested Java type IAuthenticatorFactor$TYPE, which C# sees as
        /// AuthenticatorFactorTYPE.
        /// </summary>
        [global::Android.Runtime.Register ("getAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;", "GetGetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler")]
        public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor GetAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE type)
        {
            const string __id = "getAuthenticatorFactor.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The TYPE value is a Java object; a null TYPE is sent as Java null, not rejected
                // here.
                __args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The result is typed as the interface; GetObject yields a wrapper that implements
                // IAuthenticatorFactor, or null when Java returns null.
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the TYPE wrapper alive until the Java call has returned.
                global::System.GC.KeepAlive (type);
            }
        }

        /// <summary>
        /// Cached delegate for the two-argument getAuthenticatorFactor when it is called from Java.
        /// </summary>
        static Delegate? cb_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Ljava_lang_String_Handler ()
        {
            if (cb_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Ljava_lang_String_ == null)
                cb_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Ljava_lang_String_);
            return cb_getAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for the two-argument overload: the TYPE is wrapped and the id read
        /// as a C# string, neither taking over the caller's references, before the managed overload
        /// runs.
        /// </summary>
        static IntPtr n_GetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_applicationInstanceId)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var type = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_type, JniHandleOwnership.DoNotTransfer);
            var applicationInstanceId = JNIEnv.GetString (native_applicationInstanceId, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetAuthenticatorFactor (type, applicationInstanceId));
        }
#pragma warning restore 0169

        /// <summary>
        /// Overload that also passes an application instance id; its __id key differs from the
        /// one-argument form by the added Ljava/lang/String;, so the two Java methods are resolved
        /// and cached separately.
        /// </summary>
        [global::Android.Runtime.Register ("getAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Ljava/lang/String;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;", "GetGetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Ljava_lang_String_Handler")]
        public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor GetAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE type, string applicationInstanceId)
        {
            const string __id = "getAuthenticatorFactor.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Ljava/lang/String;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;";
            // The id string is created before the try, so the finally always has it to delete; a
            // null id gives a zero handle that reaches Java as null.
            IntPtr native_applicationInstanceId = JNIEnv.NewString (applicationInstanceId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Slot order follows the Java signature: the TYPE first, then the id string.
                __args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                __args [1] = new JniArgumentValue (native_applicationInstanceId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both clean-ups run whether or not the call throws: the string reference is
                // deleted here and the TYPE wrapper is kept alive up to this point.
                JNIEnv.DeleteLocalRef (native_applicationInstanceId);
                global::System.GC.KeepAlive (type);
            }
        }

        /// <summary>
        /// Cached delegate for getAuthenticatorFactors(String) calls coming from Java.
        /// </summary>
        static Delegate? cb_getAuthenticatorFactors_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetAuthenticatorFactors_Ljava_lang_String_Handler ()
        {
            if (cb_getAuthenticatorFactors_Ljava_lang_String_ == null)
                cb_getAuthenticatorFactors_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAuthenticatorFactors_Ljava_lang_String_);
            return cb_getAuthenticatorFactors_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry: reads the id, calls the managed GetAuthenticatorFactors overload,
        /// and returns its list as a Java list reference.
        /// </summary>
        static IntPtr n_GetAuthenticatorFactors_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationInstanceId)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var applicationInstanceId = JNIEnv.GetString (native_applicationInstanceId, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.ToLocalJniHandle (__this.GetAuthenticatorFactors (applicationInstanceId));
        }
#pragma warning restore 0169

        /// <summary>
        /// Method form of the AuthenticatorFactors getter that takes an application instance id; it
        /// cannot be a property because C# properties take no arguments.
        /// </summary>
        [global::Android.Runtime.Register ("getAuthenticatorFactors", "(Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetAuthenticatorFactors_Ljava_lang_String_Handler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> GetAuthenticatorFactors (string applicationInstanceId)
        {
            const string __id = "getAuthenticatorFactors.(Ljava/lang/String;)Ljava/util/ArrayList;";
            IntPtr native_applicationInstanceId = JNIEnv.NewString (applicationInstanceId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_applicationInstanceId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned list wraps whatever Java list came back and takes over its local
                // reference; a Java null stays null.
                return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the id string reference once the call returns or throws.
                JNIEnv.DeleteLocalRef (native_applicationInstanceId);
            }
        }

        /// <summary>
        /// Cached delegate for removeAuthenticatorFactor calls coming from Java.
        /// </summary>
        static Delegate? cb_removeAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
#pragma warning disable 0169
        static Delegate GetRemoveAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler ()
        {
            if (cb_removeAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ == null)
                cb_removeAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_);
            return cb_removeAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_;
        }

        /// <summary>
        /// Java-to-managed entry for removeAuthenticatorFactor: wraps the factor reference and
        /// calls the managed method.
        /// </summary>
        static void n_RemoveAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authenticatorFactor)
        {
            var __this = global::Java.Lang.Object.GetObject<Keyring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var authenticatorFactor = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> (native_authenticatorFactor, JniHandleOwnership.DoNotTransfer);
            __this.RemoveAuthenticatorFactor (authenticatorFactor);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes a factor to the Java removeAuthenticatorFactor; matching it against stored
        /// factors, and the case where nothing matches, are handled by that Java method.
        /// </summary>
        [global::Android.Runtime.Register ("removeAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V", "GetRemoveAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler")]
        public virtual unsafe void RemoveAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor authenticatorFactor)
        {
            const string __id = "removeAuthenticatorFactor.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Same interface cast as in AddAuthenticatorFactor: the argument must be an
                // implementation derived from Java.Lang.Object, and null goes to Java as null.
                __args [0] = new JniArgumentValue ((authenticatorFactor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactor).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the factor wrapper alive until removeAuthenticatorFactor has returned.
                global::System.GC.KeepAlive (authenticatorFactor);
            }
        }
    }
}
