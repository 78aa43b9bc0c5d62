/*
 * Binds a Java enum and exposes its AUTHENTICATION and UPDATE_AUTHENTICATION constants as static
 * properties. Each property read fetches the Java static field and wraps it, and ValueOf and
 * Values call the enum's own static methods. The class is sealed and its constructor is internal,
 * so the runtime only ever creates instances by wrapping existing Java constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data
{
    [Register("ralsalio/privomex/sdk/data/CombinationType", DoNotGenerateAcw = true)]
    public sealed partial class CombinationType : Java.Lang.Enum
    {
        /// <summary>
        /// Peer-member table that resolves the enum's static fields and methods by the id strings
        /// used below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ralsalio/privomex/sdk/data/CombinationType", typeof(CombinationType));

        [Register("AUTHENTICATION")]
        public static CombinationType Authentication
        {
            get
            {
                const string id = "AUTHENTICATION.Lmorpho/privomex/sdk/data/CombinationType;";
                // The field is read across JNI on every access, and nothing is cached on the
                // managed side. The local reference that comes back is owned by the returned
                // wrapper.
                var value = _members.StaticFields.GetObjectValue(id);
                return Java.Lang.Object.GetObject<CombinationType>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("UPDATE_AUTHENTICATION")]
        public static CombinationType UpdateAuthentication
        {
            get
            {
                const string id = "UPDATE_AUTHENTICATION.Lmorpho/privomex/sdk/data/CombinationType;";
                var value = _members.StaticFields.GetObjectValue(id);
                return Java.Lang.Object.GetObject<CombinationType>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNI class reference for the bound enum class, read from the peer table.
        /// </summary>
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
        /// Only used to wrap an existing Java enum constant; no managed code creates new enum
        /// values.
        /// </summary>
        internal CombinationType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/sdk/data/CombinationType;", "")]
        public static unsafe CombinationType ValueOf(string name)
        {
            const string id = "valueOf.(Ljava/lang/String;)Lmorpho/privomex/sdk/data/CombinationType;";
            // Converts the managed name to a Java string local reference. It is deleted in the
            // finally block whether or not the call throws.
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                // Java's valueOf throws IllegalArgumentException for a name that matches no
                // constant, and that exception surfaces in managed code as a Java exception.
                var result = _members.StaticMethods.InvokeObjectMethod(id, args);
                return Java.Lang.Object.GetObject<CombinationType>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        [Register("values", "()[Lmorpho/privomex/sdk/data/CombinationType;", "")]
        public static unsafe CombinationType[] Values()
        {
            const string id = "values.()[Lmorpho/privomex/sdk/data/CombinationType;";
            var result = _members.StaticMethods.InvokeObjectMethod(id, null);
            // GetArray copies the Java array into a new managed array of wrappers, so changing
            // that array does not affect the Java enum.
            return (CombinationType[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(CombinationType));
        }
    }
}
