/*
 * Wraps the Java class com/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError as a
 * .NET type, so managed code can create one and read its fields across JNI. Each public property
 * getter calls the matching Java getter on the wrapped object through the shared static _members
 * table. It then turns the returned int, string, object or map reference into a managed value. The
 * static n_ methods run the other way: Java reaches them through cached delegates, they find the
 * managed wrapper for the Java this, and they return its property as a JNI value. Both
 * constructors create the Java object in a fixed order (start, bind handle, finish) and free their
 * temporary local references afterwards.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model
{
    /// <summary>
    /// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type. The string
    /// names the existing Java class this binds to, and it must match the class path given to
    /// _members at the end of the class.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError", DoNotGenerateAcw=true)]
    public class ProvisioningServiceError : global::Java.Lang.Object
    {

        /// <summary>
        /// The Register string names the Java static field this constant maps to. The C# value is
        /// fixed at compile time and is not read from Java, so it has to be kept equal to the Java
        /// value by hand.
        /// </summary>
        [global::Android.Runtime.Register("RENDAREN_ERROR_CODE_DEFAULT")]
        public const int RendarenErrorCodeDefault = -1;

        [global::Android.Runtime.Register("HTTP_STATUS_CODE_DEFAULT")]
        public const int HttpStatusCodeDefault = -2;

        [global::Android.Runtime.Register("HTTP_STATUS_CODE_NO_INTERNET")]
        public const int HttpStatusCodeNoInternet = -101;

        [global::Android.Runtime.Register("HTTP_STATUS_TIMEOUT")]
        public const int HttpStatusTimeout = 504;

        [global::Android.Runtime.Register("RAGES_COMMON_NO_INTERNET")]
        public const int RagesCommonNoInternet = -103;

        [global::Android.Runtime.Register("RAGES_CONNECTION_ERROR")]
        public const int RagesConnectionError = -104;

        [global::Android.Runtime.Register("RAGES_CRYPTO_ERROR")]
        public const int RagesCryptoError = -109;

        [global::Android.Runtime.Register("RAGES_INTERNAL_ERROR")]
        public const int RagesInternalError = -102;

        [global::Android.Runtime.Register("RAGES_INVALID_JSON_FORMAT_ERROR")]
        public const int RagesInvalidJsonFormatError = -106;

        [global::Android.Runtime.Register("RAGES_SERVER_ERROR")]
        public const int RagesServerError = -105;

        [global::Android.Runtime.Register("RAGES_STORAGE_ERROR")]
        public const int RagesStorageError = -107;

        [global::Android.Runtime.Register("RAGES_USER_NOT_ENROLLED")]
        public const int RagesUserNotEnrolled = -108;

        /// <summary>
        /// RepersoTimeoutError and RagesConnectionError share the value -104, so code that compares
        /// a plain int code cannot tell these two apart by value alone.
        /// </summary>
        [global::Android.Runtime.Register("REPERSO_TIMEOUT_ERROR")]
        public const int RepersoTimeoutError = -104;

        /// <summary>
        /// Returns the JNI class handle held by _members. The new modifier hides the inherited
        /// member, so lookups made through this type use this Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // The base Java.Lang.Object reads this to reach the per-class method tables. Returning
            // the static _members makes every instance share one table.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // ThresholdClass and ThresholdType give the base class the Java class and the managed
            // type bound here, so it can tell this exact class from a managed subclass.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this when it wraps a Java object that already exists. The transfer
        /// value says whether the wrapper takes over the given reference or only borrows it. No
        /// Java constructor runs.
        /// </summary>
        protected ProvisioningServiceError(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Caches the delegate for the Java-to-managed path. The handler below fills it on first
        /// request and reuses it on later calls.
        /// </summary>
        static Delegate cb_getCausingException;
#pragma warning disable 0169
        /// <summary>
        /// This name is the third argument of the Register attribute on CausingException, so
        /// renaming the method breaks the link Java uses to find it.
        /// </summary>
        static Delegate GetGetCausingExceptionHandler ()
        {
            if (cb_getCausingException == null)
                cb_getCausingException = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetCausingException);
            return cb_getCausingException;
        }

        static IntPtr n_GetCausingException (IntPtr jnienv, IntPtr native__this)
        {
            // native__this is mapped back to its managed wrapper with DoNotTransfer because the
            // Java caller still owns that reference.
            global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed property result to Java as a new local reference, which the Java
            // caller then owns.
            return JNIEnv.ToLocalJniHandle (__this.CausingException);
        }
#pragma warning restore 0169

        public virtual unsafe global::Java.Lang.Throwable CausingException {
            [global::Android.Runtime.Register ("getCausingException", "()Ljava/lang/Throwable;", "GetGetCausingExceptionHandler")]
            get {
                const string __id = "getCausingException.()Ljava/lang/Throwable;";
                // The id is the method name plus its JNI signature. InvokeVirtualObjectMethod
                // looks the method up by this id and dispatches virtually, so an override in a
                // Java subclass runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef gives the returned local reference to the new wrapper, so no
                // DeleteLocalRef is needed here.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getRendarenErrorCode;
#pragma warning disable 0169
        static Delegate GetGetRendarenErrorCodeHandler ()
        {
            if (cb_getRendarenErrorCode == null)
                cb_getRendarenErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I)n_GetRendarenErrorCode);
            return cb_getRendarenErrorCode;
        }

        static int n_GetRendarenErrorCode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // An int crosses JNI as a plain value, so this path creates and frees no references.
            return __this.RendarenErrorCode;
        }
#pragma warning restore 0169

        public virtual unsafe int RendarenErrorCode {
            [global::Android.Runtime.Register ("getRendarenErrorCode", "()I", "GetGetRendarenErrorCodeHandler")]
            get {
                const string __id = "getRendarenErrorCode.()I";
                // InvokeVirtualInt32Method returns the Java int directly, and it is passed through
                // unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
        }

        static Delegate cb_getErrorMessage;
#pragma warning disable 0169
        static Delegate GetGetErrorMessageHandler ()
        {
            if (cb_getErrorMessage == null)
                cb_getErrorMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetErrorMessage);
            return cb_getErrorMessage;
        }

        static IntPtr n_GetErrorMessage (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString builds a Java string from the managed value and returns it as a local
            // reference for the Java caller.
            return JNIEnv.NewString (__this.ErrorMessage);
        }
#pragma warning restore 0169

        public virtual unsafe string ErrorMessage {
            [global::Android.Runtime.Register ("getErrorMessage", "()Ljava/lang/String;", "GetGetErrorMessageHandler")]
            get {
                const string __id = "getErrorMessage.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString builds a .NET string from the Java string. With TransferLocalRef, it
                // also deletes the local reference afterwards.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getHttpStatusCode;
#pragma warning disable 0169
        static Delegate GetGetHttpStatusCodeHandler ()
        {
            if (cb_getHttpStatusCode == null)
                cb_getHttpStatusCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I)n_GetHttpStatusCode);
            return cb_getHttpStatusCode;
        }

        static int n_GetHttpStatusCode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HttpStatusCode;
        }
#pragma warning restore 0169

        public virtual unsafe int HttpStatusCode {
            [global::Android.Runtime.Register ("getHttpStatusCode", "()I", "GetGetHttpStatusCodeHandler")]
            get {
                const string __id = "getHttpStatusCode.()I";
                // HttpStatusCode is read the same way as RendarenErrorCode. Callers compare the
                // result with the HTTP_STATUS constants declared above.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
        }

        static Delegate cb_getSdkErrorCode;
#pragma warning disable 0169
        static Delegate GetGetSdkErrorCodeHandler ()
        {
            if (cb_getSdkErrorCode == null)
                cb_getSdkErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetSdkErrorCode);
            return cb_getSdkErrorCode;
        }

        static IntPtr n_GetSdkErrorCode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The codes wrapper goes back to Java as a new local reference to its underlying Java
            // object.
            return JNIEnv.ToLocalJniHandle (__this.SdkErrorCode);
        }
#pragma warning restore 0169

        public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes SdkErrorCode {
            [global::Android.Runtime.Register ("getSdkErrorCode", "()Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;", "GetGetSdkErrorCodeHandler")]
            get {
                const string __id = "getSdkErrorCode.()Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetObject returns the managed wrapper for the Java codes object and takes
                // ownership of the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getStatusAdditionalInfo;
#pragma warning disable 0169
        static Delegate GetGetStatusAdditionalInfoHandler ()
        {
            if (cb_getStatusAdditionalInfo == null)
                cb_getStatusAdditionalInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetStatusAdditionalInfo);
            return cb_getStatusAdditionalInfo;
        }

        static IntPtr n_GetStatusAdditionalInfo (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JavaDictionary converts the managed IDictionary into a java.util.Map local reference
            // for the Java caller.
            return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.StatusAdditionalInfo);
        }
#pragma warning restore 0169

        public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> StatusAdditionalInfo {
            [global::Android.Runtime.Register ("getStatusAdditionalInfo", "()Ljava/util/Map;", "GetGetStatusAdditionalInfoHandler")]
            get {
                const string __id = "getStatusAdditionalInfo.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // FromJniHandle presents the returned java.util.Map as an IDictionary<string,
                // string> and takes over its local reference.
                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getTokenId;
#pragma warning disable 0169
        static Delegate GetGetTokenIdHandler ()
        {
            if (cb_getTokenId == null)
                cb_getTokenId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetTokenId);
            return cb_getTokenId;
        }

        static IntPtr n_GetTokenId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // This follows the same conversion as the ErrorMessage handler: a new Java string is
            // returned as a local reference.
            return JNIEnv.NewString (__this.TokenId);
        }
#pragma warning restore 0169

        public virtual unsafe string TokenId {
            [global::Android.Runtime.Register ("getTokenId", "()Ljava/lang/String;", "GetGetTokenIdHandler")]
            get {
                const string __id = "getTokenId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // This follows the same pattern as ErrorMessage: the Java string becomes a .NET
                // string, and the local reference is released.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='ProvisioningServiceError']/constructor[@name='ProvisioningServiceError' and count(parameter)=7 and parameter[1][@type='com.dalmevik.mfs.mwsdk.provisioning.model.ProvisioningServiceErrorCodes'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.Throwable'] and parameter[7][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;IILjava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;Ljava/util/Map;)V", "")]
        public unsafe ProvisioningServiceError (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes sdkErrorCodes, int httpStatusCode, int rendarenErrorCode, string tokenId, string errorMessage, global::Java.Lang.Throwable causingException, global::System.Collections.Generic.IDictionary<string, string> statusAdditionInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle can already be set when the Java object came first and Java is activating
            // this managed peer. In that case construction stops here, so no second Java object is
            // made.
            if (Handle != IntPtr.Zero)
                return;

            // The strings and the map become JNI local references here, and the finally block
            // frees them after the Java constructor call.
            global::System.IntPtr native_tokenId = JNIEnv.NewString (tokenId);
            global::System.IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
            global::System.IntPtr native_statusAdditionInfo = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (statusAdditionInfo);
            try {
                // The slot count and order must match the JNI signature exactly: codes, HTTP
                // status, RENDAREN code, token id, message, cause, map. A mismatch passes wrong values
                // to Java.
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                // A null codes argument is passed to Java as a null reference (IntPtr.Zero). The
                // cast to Java.Lang.Object is what exposes Handle.
                __args [0] = new JniArgumentValue ((sdkErrorCodes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkErrorCodes).Handle);
                __args [1] = new JniArgumentValue (httpStatusCode);
                __args [2] = new JniArgumentValue (rendarenErrorCode);
                __args [3] = new JniArgumentValue (native_tokenId);
                __args [4] = new JniArgumentValue (native_errorMessage);
                // causingException may be null, and then Java receives a null Throwable in slot 5.
                __args [5] = new JniArgumentValue ((causingException == null) ? IntPtr.Zero : causingException.Handle);
                __args [6] = new JniArgumentValue (native_statusAdditionInfo);
                // Passing this.GetType() lets the runtime tell a managed subclass from this class
                // when it creates the Java instance.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;IILjava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;Ljava/util/Map;)V", this.GetType (), __args);
                // This wrapper is bound to the new Java object before FinishCreateInstance runs,
                // so Java calls made during the finish step can find the managed peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;IILjava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;Ljava/util/Map;)V", this, __args);
            } finally {
                // Each temporary reference is freed even if construction throws. JNI local
                // reference slots are limited, so leaving them would exhaust the table when many
                // errors are built.
                JNIEnv.DeleteLocalRef (native_tokenId);
                JNIEnv.DeleteLocalRef (native_errorMessage);
                JNIEnv.DeleteLocalRef (native_statusAdditionInfo);
                // KeepAlive holds the managed wrappers reachable until this point, so the handles
                // placed in __args stay valid for the whole native call.
                global::System.GC.KeepAlive (sdkErrorCodes);
                global::System.GC.KeepAlive (causingException);
                global::System.GC.KeepAlive (statusAdditionInfo);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='ProvisioningServiceError']/constructor[@name='ProvisioningServiceError' and count(parameter)=6 and parameter[1][@type='com.dalmevik.mfs.mwsdk.provisioning.model.ProvisioningServiceErrorCodes'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;IILjava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
        public unsafe ProvisioningServiceError (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes sdkErrorCodes, int httpStatusCode, int rendarenErrorCode, string tokenId, string errorMessage, global::System.Collections.Generic.IDictionary<string, string> statusAdditionInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // This is the same guard as in the seven-argument constructor: an already-bound handle
            // means the Java object exists, so nothing more is created.
            if (Handle != IntPtr.Zero)
                return;

            global::System.IntPtr native_tokenId = JNIEnv.NewString (tokenId);
            global::System.IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
            global::System.IntPtr native_statusAdditionInfo = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (statusAdditionInfo);
            try {
                // There are six slots, in the same layout as the seven-argument form minus the
                // cause. The map therefore moves from slot 6 there to slot 5 here.
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue ((sdkErrorCodes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkErrorCodes).Handle);
                __args [1] = new JniArgumentValue (httpStatusCode);
                __args [2] = new JniArgumentValue (rendarenErrorCode);
                __args [3] = new JniArgumentValue (native_tokenId);
                __args [4] = new JniArgumentValue (native_errorMessage);
                __args [5] = new JniArgumentValue (native_statusAdditionInfo);
                // The signature string appears in StartCreateInstance, in FinishCreateInstance and
                // in the Register attribute above. All three must stay identical.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;IILjava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;IILjava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_tokenId);
                JNIEnv.DeleteLocalRef (native_errorMessage);
                JNIEnv.DeleteLocalRef (native_statusAdditionInfo);
                // This form has no cause argument, so only the codes object and the map need
                // KeepAlive.
                global::System.GC.KeepAlive (sdkErrorCodes);
                global::System.GC.KeepAlive (statusAdditionInfo);
            }
        }

        /// <summary>
        /// Holds the JNI class path and the managed type for every getter, handler and constructor
        /// above. The path must equal the one in the class Register attribute, or method lookups
        /// will target the wrong Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError", typeof (ProvisioningServiceError));
    }
}
