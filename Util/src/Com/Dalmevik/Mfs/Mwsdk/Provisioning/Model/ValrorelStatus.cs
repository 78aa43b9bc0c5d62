/*
 * Exposes four Java types from the provisioning model package to managed Android code through JNI:
 * one message class with read-only getters, and three Java enums. Each type keeps one static
 * JniPeerMembers keyed by its Java class name, and every constructor, getter, static method and
 * constant read reaches the Java side through it. Managed getters call the Java getters, while the
 * paired n_ callbacks run the other way so Java callers can reach managed overrides. Values
 * crossing the boundary become Java local references, which are either deleted or handed to
 * wrappers under JniHandleOwnership rules.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model
{
    /// <summary>
    /// Message returned by the provisioning service.
    /// </summary>
    [Register("com/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceMessage", DoNotGenerateAcw = true)]
    public class ProvisioningServiceMessage : Java.Lang.Object
    {
        /// <summary>
        /// Every member of the message class goes through this cache. It resolves the Java class by
        /// this exact name and looks up the method IDs the calls below use. A name that does not
        /// match the Java class makes the lookup fail at first use.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceMessage", typeof(ProvisioningServiceMessage));

        /// <summary>
        /// Raw handle of the Java class reference held by _members, for JNI code elsewhere in the
        /// assembly that needs the class object rather than an instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Lets the base Java.Lang.Object code send its own JNI calls through this class's member
        /// cache instead of the base class's.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, marks where this binding's own Java class sits in the
        /// hierarchy. The runtime uses it to decide whether a Java call on a managed subclass must
        /// be made non-virtually.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass, taken from the same peer members so the two
        /// cannot disagree.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer value says
        /// whether this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected ProvisioningServiceMessage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java message from a code, text, parameter array and severity. The
        /// signature in the attribute and in __id must match the Java constructor parameter for
        /// parameter, or the method lookup fails.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/model/MessageClassification;)V", "")]
        public unsafe ProvisioningServiceMessage(string messageCode, string messageText, string[] messageParams, MessageClassification msgSeverity)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/model/MessageClassification;)V";

            // Returns early when a Java peer is already attached, for example when the runtime
            // builds this object on behalf of Java. This avoids creating a second Java instance
            // for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Each string becomes a new Java local reference, and the finally block deletes it
            // even if construction throws.
            IntPtr native_messageCode = JNIEnv.NewString(messageCode);
            IntPtr native_messageText = JNIEnv.NewString(messageText);
            // Java gets its own copy of the array, and the finally block copies its contents back
            // into the managed array.
            IntPtr native_messageParams = JNIEnv.NewArray(messageParams);
            try
            {
                // Four slots, filled in the order of the Java constructor's parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_messageCode);
                __args[1] = new JniArgumentValue(native_messageText);
                __args[2] = new JniArgumentValue(native_messageParams);
                // A null severity is passed on as a null Java reference rather than rejected here,
                // so any check is left to the Java constructor.
                __args[3] = new JniArgumentValue(msgSeverity == null ? IntPtr.Zero : msgSeverity.Handle);
                // The Java object is created in two calls with SetHandle between them. This binds
                // this wrapper to the new object, and takes ownership of its local reference,
                // before construction finishes. Keep the three calls in this order.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Deleting the local references here keeps the JNI local reference table from
                // filling up when many messages are built on one thread.
                JNIEnv.DeleteLocalRef(native_messageCode);
                JNIEnv.DeleteLocalRef(native_messageText);
                // Skipped for a null array, since then there is no Java array to copy back or
                // release.
                if (messageParams != null)
                {
                    // Copies the Java array back into the caller's array, so any change the Java
                    // constructor made to the parameters shows up in managed code.
                    JNIEnv.CopyArray(native_messageParams, messageParams);
                    JNIEnv.DeleteLocalRef(native_messageParams);
                }
                // Keeps the array and severity wrapper reachable until the JNI calls are done, so
                // they are not collected while Java still uses them.
                GC.KeepAlive(messageParams);
                GC.KeepAlive(msgSeverity);
            }
        }

        /// <summary>
        /// The Register attribute on MsgCode names GetGetMsgCodeHandler. The runtime calls it when
        /// a managed subclass registers its native method for getMsgCode. The delegate is built on
        /// first request and reused afterwards.
        /// </summary>
        private static System.Delegate cb_getMsgCode;
        static Delegate GetGetMsgCodeHandler()
        {
            if (cb_getMsgCode == null)
                cb_getMsgCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMsgCode);
            return cb_getMsgCode;
        }

        /// <summary>
        /// Runs when Java calls getMsgCode on an object that has a managed subclass. DoNotTransfer
        /// leaves the caller's reference alone, and calling the virtual MsgCode reaches the managed
        /// override. The managed string is returned to Java as a new local string reference.
        /// </summary>
        private static IntPtr n_GetMsgCode(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ProvisioningServiceMessage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.MsgCode);
        }

        /// <summary>
        /// Overriding this in a managed subclass also changes what Java callers get from
        /// getMsgCode, through n_GetMsgCode.
        /// </summary>
        public virtual unsafe string MsgCode
        {
            [Register("getMsgCode", "()Ljava/lang/String;", "GetGetMsgCodeHandler")]
            get
            {
                // Calls the Java getter, then converts the returned string and releases its local
                // reference. A null Java string comes back as null.
                var __ret = JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getMsgCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
        }

        /// <summary>
        /// Cached delegate for the getMsgSeverity callback, built the same way as the one for
        /// getMsgCode.
        /// </summary>
        private static Delegate cb_getMsgSeverity;
        static Delegate GetGetMsgSeverityHandler()
        {
            if (cb_getMsgSeverity == null)
                cb_getMsgSeverity = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMsgSeverity);
            return cb_getMsgSeverity;
        }

        private static IntPtr n_GetMsgSeverity(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ProvisioningServiceMessage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands Java a local reference to the Java object behind the managed severity wrapper,
            // as the method's return value.
            return JNIEnv.ToLocalJniHandle(__this.MsgSeverity);
        }

        public virtual unsafe MessageClassification MsgSeverity
        {
            [Register("getMsgSeverity", "()Lcom/dalmevik/mfs/mwsdk/provisioning/model/MessageClassification;", "GetGetMsgSeverityHandler")]
            get
            {
                // Wraps the returned Java enum object in a managed MessageClassification and takes
                // over its local reference. A null Java return gives null.
                var __ret = Java.Lang.Object.GetObject<MessageClassification>(_members.InstanceMethods.InvokeVirtualObjectMethod("getMsgSeverity.()Lcom/dalmevik/mfs/mwsdk/provisioning/model/MessageClassification;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
        }

        /// <summary>
        /// Cached delegate for the getMsgText callback.
        /// </summary>
        private static Delegate cb_getMsgText;
        static Delegate GetGetMsgTextHandler()
        {
            if (cb_getMsgText == null)
                cb_getMsgText = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMsgText);
            return cb_getMsgText;
        }

        private static IntPtr n_GetMsgText(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ProvisioningServiceMessage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed text, which may come from an override, into a new Java string
            // for the Java caller.
            return JNIEnv.NewString(__this.MsgText);
        }

        public virtual unsafe string MsgText
        {
            [Register("getMsgText", "()Ljava/lang/String;", "GetGetMsgTextHandler")]
            get
            {
                // Reads the message text from Java on every access; nothing is cached on the
                // managed side.
                var __ret = JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getMsgText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
        }

        /// <summary>
        /// Cached delegate for the getMsgParams callback.
        /// </summary>
        private static Delegate cb_getMsgParams;
        static Delegate GetGetMsgParamsHandler()
        {
            if (cb_getMsgParams == null)
                cb_getMsgParams = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMsgParams);
            return cb_getMsgParams;
        }

        private static IntPtr n_GetMsgParams(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ProvisioningServiceMessage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed array from GetMsgParams into a new Java String array for the
            // Java caller.
            return JNIEnv.NewArray(__this.GetMsgParams());
        }

        /// <summary>
        /// Exposed as a method rather than a property because it returns an array, which is rebuilt
        /// on every call.
        /// </summary>
        [Register("getMsgParams", "()[Ljava/lang/String;", "GetGetMsgParamsHandler")]
        public virtual unsafe string[] GetMsgParams()
        {
            // Copies the Java String array into a new managed string array, so editing the result
            // does not change the Java object's parameters.
            var __ret = (string[])JNIEnv.GetArray(_members.InstanceMethods.InvokeVirtualObjectMethod("getMsgParams.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
            return __ret;
        }
    }

    /// <summary>
    /// Provisioning service PIN type enumeration.
    /// </summary>
    [Register("com/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServicePinType", DoNotGenerateAcw = true)]
    public sealed class ProvisioningServicePinType : Java.Lang.Enum
    {
        /// <summary>
        /// A Java enum wrapper. Instances come only from the Java side, through the constants,
        /// ValueOf or Values, since its only constructor is internal and wraps an existing
        /// reference.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServicePinType", typeof(ProvisioningServicePinType));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime when a Java constant of this enum is first wrapped.
        /// </summary>
        internal ProvisioningServicePinType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Java's valueOf needs an exact, case-sensitive constant name such as "NONE". An unknown
        /// name throws, and so does null, and the Java exception reaches the managed caller.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServicePinType;", "")]
        public static unsafe ProvisioningServicePinType ValueOf(string name)
        {
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                // Static call on the Java enum class, which returns the matching constant as a
                // local reference.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServicePinType;", __args);
                return Java.Lang.Object.GetObject<ProvisioningServicePinType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs after both success and failure, so the name string's local reference is
                // always released.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <summary>
        /// Returns every constant in Java declaration order. Each call builds a new array, so
        /// changing it does not affect the enum.
        /// </summary>
        [Register("values", "()[Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServicePinType;", "")]
        public static unsafe ProvisioningServicePinType[] Values()
        {
            var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServicePinType;", null);
            // Turns the Java array into a managed array of wrappers and releases the Java array's
            // local reference.
            return (ProvisioningServicePinType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(ProvisioningServicePinType));
        }

        [Register("MOBILE_PIN")]
        public static ProvisioningServicePinType MobilePin
        {
            get
            {
                // Pairs the field name with its type descriptor; both must match the Java
                // declaration for the field lookup to succeed.
                const string __id = "MOBILE_PIN.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServicePinType;";
                // Reads the Java static field through JNI on every access, so code that reads it
                // often may keep the result in a variable.
                var __ret = _members.StaticFields.GetObjectValue(__id);
                return Java.Lang.Object.GetObject<ProvisioningServicePinType>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// NONE is a real constant of the enum, distinct from a null reference; test for it
        /// explicitly.
        /// </summary>
        [Register("NONE")]
        public static ProvisioningServicePinType None
        {
            get
            {
                const string __id = "NONE.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServicePinType;";
                var __ret = _members.StaticFields.GetObjectValue(__id);
                return Java.Lang.Object.GetObject<ProvisioningServicePinType>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }

    /// <summary>Enum to represent status of replenishment request.</summary>
    [Register("com/dalmevik/mfs/mwsdk/provisioning/model/ReplenishmentPrepStatus", DoNotGenerateAcw = true)]
    public sealed class ReplenishmentPrepStatus : Java.Lang.Enum
    {
        /// <summary>
        /// Member cache for the replenishment status enum, resolved by this exact Java class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dalmevik/mfs/mwsdk/provisioning/model/ReplenishmentPrepStatus", typeof(ReplenishmentPrepStatus));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap constants handed over from Java.
        /// </summary>
        internal ReplenishmentPrepStatus(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Same lookup rules as the PIN type's ValueOf: an exact constant name such as "SUCCESS",
        /// or a Java exception.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ReplenishmentPrepStatus;", "")]
        public static unsafe ReplenishmentPrepStatus ValueOf(string name)
        {
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ReplenishmentPrepStatus;", __args);
                return Java.Lang.Object.GetObject<ReplenishmentPrepStatus>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <summary>
        /// All four constants in Java declaration order, as a new array on each call.
        /// </summary>
        [Register("values", "()[Lcom/dalmevik/mfs/mwsdk/provisioning/model/ReplenishmentPrepStatus;", "")]
        public static unsafe ReplenishmentPrepStatus[] Values()
        {
            var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/dalmevik/mfs/mwsdk/provisioning/model/ReplenishmentPrepStatus;", null);
            return (ReplenishmentPrepStatus[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(ReplenishmentPrepStatus));
        }

        /// <summary>
        /// Like every constant here, it is fetched from the Java static field on each access rather
        /// than stored in managed code.
        /// </summary>
        [Register("FAILED_TO_GENERATE_RSA_SIGNATURE")]
        public static ReplenishmentPrepStatus FailedToGenerateRsaSignature
        {
            get
            {
                const string __id = "FAILED_TO_GENERATE_RSA_SIGNATURE.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ReplenishmentPrepStatus;";
                var __ret = _members.StaticFields.GetObjectValue(__id);
                return Java.Lang.Object.GetObject<ReplenishmentPrepStatus>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("INTERNAL_ERROR")]
        public static ReplenishmentPrepStatus InternalError
        {
            get
            {
                const string __id = "INTERNAL_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ReplenishmentPrepStatus;";
                var __ret = _members.StaticFields.GetObjectValue(__id);
                return Java.Lang.Object.GetObject<ReplenishmentPrepStatus>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Equals on these wrappers calls Java equals, which for enum constants compares identity,
        /// so comparing against NeedsAuthentication is reliable.
        /// </summary>
        [Register("NEEDS_AUTHENTICATION")]
        public static ReplenishmentPrepStatus NeedsAuthentication
        {
            get
            {
                const string __id = "NEEDS_AUTHENTICATION.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ReplenishmentPrepStatus;";
                var __ret = _members.StaticFields.GetObjectValue(__id);
                return Java.Lang.Object.GetObject<ReplenishmentPrepStatus>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Only one of the four constants of this enum; any other value returned by Java means the
        /// request preparation did not reach this state.
        /// </summary>
        [Register("SUCCESS")]
        public static ReplenishmentPrepStatus Success
        {
            get
            {
                const string __id = "SUCCESS.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ReplenishmentPrepStatus;";
                var __ret = _members.StaticFields.GetObjectValue(__id);
                return Java.Lang.Object.GetObject<ReplenishmentPrepStatus>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }

    /// <summary>
    /// Enum to represent the status of payment in digitized card assets
    /// </summary>
    [Register("com/dalmevik/mfs/mwsdk/provisioning/model/SUKPaymentStatus", DoNotGenerateAcw = true)]
    public sealed class SUKPaymentStatus : Java.Lang.Enum
    {
        /// <summary>
        /// Member cache for the payment status enum, resolved by this exact Java class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dalmevik/mfs/mwsdk/provisioning/model/SUKPaymentStatus", typeof(SUKPaymentStatus));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap constants handed over from Java.
        /// </summary>
        internal SUKPaymentStatus(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Needs one of the seven constant names exactly, such as "UNUSED_ACTIVE". Any other
        /// string, or null, makes the Java side throw.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/SUKPaymentStatus;", "")]
        public static unsafe SUKPaymentStatus ValueOf(string name)
        {
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/SUKPaymentStatus;", __args);
                return Java.Lang.Object.GetObject<SUKPaymentStatus>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <summary>
        /// The seven constants in Java declaration order, as a new array on each call.
        /// </summary>
        [Register("values", "()[Lcom/dalmevik/mfs/mwsdk/provisioning/model/SUKPaymentStatus;", "")]
        public static unsafe SUKPaymentStatus[] Values()
        {
            var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/dalmevik/mfs/mwsdk/provisioning/model/SUKPaymentStatus;", null);
            return (SUKPaymentStatus[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(SUKPaymentStatus));
        }

        /// <summary>
        /// Each of the seven constants below is read from its Java static field through JNI on
        /// every access.
        /// </summary>
        [Register("DISCARDED")]
        public static SUKPaymentStatus Discarded
        {
            get
            {
                const string __id = "DISCARDED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/SUKPaymentStatus;";
                var __ret = _members.StaticFields.GetObjectValue(__id);
                return Java.Lang.Object.GetObject<SUKPaymentStatus>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("UNUSED")]
        public static SUKPaymentStatus Unused
        {
            get
            {
                const string __id = "UNUSED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/SUKPaymentStatus;";
                var __ret = _members.StaticFields.GetObjectValue(__id);
                return Java.Lang.Object.GetObject<SUKPaymentStatus>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A separate constant from Unused and UnusedDiscarded. Checks meant for one do not match
        /// the others, since each is its own enum value.
        /// </summary>
        [Register("UNUSED_ACTIVE")]
        public static SUKPaymentStatus UnusedActive
        {
            get
            {
                const string __id = "UNUSED_ACTIVE.Lcom/dalmevik/mfs/mwsdk/provisioning/model/SUKPaymentStatus;";
                var __ret = _members.StaticFields.GetObjectValue(__id);
                return Java.Lang.Object.GetObject<SUKPaymentStatus>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("UNUSED_DISCARDED")]
        public static SUKPaymentStatus UnusedDiscarded
        {
            get
            {
                const string __id = "UNUSED_DISCARDED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/SUKPaymentStatus;";
                var __ret = _members.StaticFields.GetObjectValue(__id);
                return Java.Lang.Object.GetObject<SUKPaymentStatus>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Fetched by the same field lookup as the other constants; only the field name in __id
        /// differs.
        /// </summary>
        [Register("USED_FOR_CONTACTLESS")]
        public static SUKPaymentStatus UsedForContactless
        {
            get
            {
                const string __id = "USED_FOR_CONTACTLESS.Lcom/dalmevik/mfs/mwsdk/provisioning/model/SUKPaymentStatus;";
                var __ret = _members.StaticFields.GetObjectValue(__id);
                return Java.Lang.Object.GetObject<SUKPaymentStatus>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("USED_FOR_QR_CODE")]
        public static SUKPaymentStatus UsedForQrCode
        {
            get
            {
                const string __id = "USED_FOR_QR_CODE.Lcom/dalmevik/mfs/mwsdk/provisioning/model/SUKPaymentStatus;";
                var __ret = _members.StaticFields.GetObjectValue(__id);
                return Java.Lang.Object.GetObject<SUKPaymentStatus>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Last constant of the enum. Adding a constant on the Java side does not add a property
        /// here, but Values would still return it.
        /// </summary>
        [Register("USED_FOR_REMOTE")]
        public static SUKPaymentStatus UsedForRemote
        {
            get
            {
                const string __id = "USED_FOR_REMOTE.Lcom/dalmevik/mfs/mwsdk/provisioning/model/SUKPaymentStatus;";
                var __ret = _members.StaticFields.GetObjectValue(__id);
                return Java.Lang.Object.GetObject<SUKPaymentStatus>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }

}
