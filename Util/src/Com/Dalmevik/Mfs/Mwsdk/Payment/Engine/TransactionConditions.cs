/*
 * Wraps a Java enum of transaction conditions and exposes three of its constants as static
 * properties, together with name lookup and a full listing. Unlike the terminal enums, it offers
 * no byte-code conversion, only ValueOf and Values. Each property reads a Java static field
 * through the shared _members cache, and each method is a static JNI call whose result GetObject
 * wraps or JNIEnv.GetArray copies.
 */
using Android.Runtime;
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionConditions']"
    [global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/engine/TransactionConditions", DoNotGenerateAcw=true)]
    public sealed class TransactionConditions : global::Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionConditions']/field[@name='DOMESTIC']"
        [Register ("DOMESTIC")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionConditions Domestic {
            get {
                // Reads the static field on every access; the text before the dot must match the
                // Java field name, and a mismatch fails only when this getter runs.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionConditions> (_members.StaticFields.GetObjectValue ("DOMESTIC.Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionConditions;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionConditions']/field[@name='INTERNATIONAL']"
        [Register ("INTERNATIONAL")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionConditions International {
            get {
                // Differs from Domestic only in the field name; GetObject takes over the local
                // reference, so nothing needs to be freed here.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionConditions> (_members.StaticFields.GetObjectValue ("INTERNATIONAL.Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionConditions;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionConditions']/field[@name='UNKNOWN']"
        [Register ("UNKNOWN")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionConditions Unknown {
            get {
                // A Java constant in its own right; whether it is used as a default is decided
                // outside this wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionConditions> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionConditions;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle for other code in this assembly, from the same cache as
        /// ThresholdClass.
        /// </summary>
        internal static new System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Object the member cache it uses for JNI calls made on instances of this
        /// type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, gives the base Object the class it compares an instance's
        /// runtime type against when it chooses how to dispatch a call.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, so instances come only from wrapping Java enum objects returned by the members
        /// here.
        /// </summary>
        internal TransactionConditions(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionConditions']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionConditions;", "")]
        public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionConditions ValueOf (string name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionConditions;";
            // Creates a Java string local reference that the finally block releases on every path.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The name must be the Java constant name, such as INTERNATIONAL, not the C#
                // property name International; an unmatched name makes Java's enum valueOf throw
                // IllegalArgumentException.
                __args [0] = new JniArgumentValue (native_name);
                // Static call on the class, so no instance is needed.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionConditions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs after both success and failure, so the Java string is never left behind.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionConditions']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionConditions;", "")]
        public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionConditions[] Values ()
        {
            const string __id = "values.()[Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionConditions;";
            try {
                // Java's enum values() returns a new array each call, so the result can be kept or
                // changed freely.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // Builds a managed array holding one wrapper per element, in the order the Java
                // enum declares its constants.
                return (global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionConditions[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionConditions));
            } finally {
            }
        }

        /// <summary>
        /// Per-type cache keyed by the exact slash-separated Java name; every member above depends
        /// on it resolving.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/TransactionConditions", typeof (TransactionConditions));
    }
}
