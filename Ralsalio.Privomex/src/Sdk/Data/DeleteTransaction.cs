/*
 * Binds a Java DeleteTransaction class that extends Transaction. It offers two constructors: one
 * takes only an application instance id, and the other takes a JSON object, a crypto context and
 * that id. Both create the Java object through the shared peer table and bind its handle to this
 * wrapper. Any local references created for arguments are released once the constructor call is
 * finished.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Ralsalio.Privomex.Sdk.Data
{
    [Register("ralsalio/privomex/sdk/data/DeleteTransaction", DoNotGenerateAcw = true)]
    public partial class DeleteTransaction : Transaction
    {
        /// <summary>
        /// Peer-member table for this class; its constructor IDs are resolved from the signature
        /// strings below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ralsalio/privomex/sdk/data/DeleteTransaction", typeof(DeleteTransaction));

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
        /// Used by the runtime to wrap an existing Java object, with transfer stating who owns the
        /// JNI reference.
        /// </summary>
        protected DeleteTransaction(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe DeleteTransaction(string applicationInstanceId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;)V";
            // A nonzero Handle means a Java object is already attached to this peer, so no new
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // Creates a Java string local reference from the id. The finally block deletes it even
            // if construction throws, so it does not accumulate in the local reference table.
            IntPtr nativeApplicationInstanceId = JNIEnv.NewString(applicationInstanceId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeApplicationInstanceId);
                // Start, bind and finish must follow this order: this wrapper takes ownership of
                // the new local reference before Java construction completes with the same
                // arguments.
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeApplicationInstanceId);
            }
        }

        [Register(".ctor", "(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;)V", "")]
        public unsafe DeleteTransaction(JSONObject jsonObject, Ralsalio.Privomex.Api.Network.CryptoContext context, string applicationInstanceId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;)V";
            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeApplicationInstanceId = JNIEnv.NewString(applicationInstanceId);
            try
            {
                // The three arguments must stay in the order of the signature string: the JSON
                // object, then the crypto context, then the id string.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                // A null jsonObject or context is passed to Java as a null reference rather than
                // rejected here.
                args[0] = new JniArgumentValue(jsonObject == null ? IntPtr.Zero : jsonObject.Handle);
                args[1] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[2] = new JniArgumentValue(nativeApplicationInstanceId);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Only the string is a local reference that this method created, so it is the only
                // one deleted. The two KeepAlive calls keep the argument wrappers reachable until
                // the Java constructor has returned.
                JNIEnv.DeleteLocalRef(nativeApplicationInstanceId);
                GC.KeepAlive(jsonObject);
                GC.KeepAlive(context);
            }
        }
    }
}
