/*
 * Wraps a Java enum of terminal kinds so managed code can read its constants, convert a signed
 * byte to a constant, read a constant's byte code, and look constants up by name or list them.
 * Sixteen constants are exposed as static properties, each reading a Java static field through the
 * shared _members cache on every access. Get, ValueOf and Values are static JNI calls, and GetCode
 * is an instance call on the wrapped object. Results come back as JNI handles that GetObject wraps
 * or JNIEnv.GetArray copies into managed arrays.
 */
using Android.Runtime;
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']"
    [global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/engine/TerminalType", DoNotGenerateAcw=true)]
    public sealed class TerminalType : global::Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/field[@name='BANK_ATTENDED_OFFLINE']"
        [Register ("BANK_ATTENDED_OFFLINE")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType BankAttendedOffline {
            get {
                // Reads the Java static field on each access. The text before the dot must equal
                // the Java field name exactly, and a misspelling fails only when this getter runs,
                // not when the type loads.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.StaticFields.GetObjectValue ("BANK_ATTENDED_OFFLINE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/field[@name='BANK_ATTENDED_OFFLINE_ONLINE']"
        [Register ("BANK_ATTENDED_OFFLINE_ONLINE")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType BankAttendedOfflineOnline {
            get {
                // Differs from BankAttendedOffline only in the field name. A Java enum holds one
                // instance per constant, so every read of this property refers to the same Java
                // object.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.StaticFields.GetObjectValue ("BANK_ATTENDED_OFFLINE_ONLINE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/field[@name='BANK_ATTENDED_ONLINE']"
        [Register ("BANK_ATTENDED_ONLINE")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType BankAttendedOnline {
            get {
                // GetObject with TransferLocalRef takes over the local reference from the field
                // read, so nothing here needs a matching DeleteLocalRef.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.StaticFields.GetObjectValue ("BANK_ATTENDED_ONLINE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/field[@name='BANK_UNATTENDED_OFFLINE']"
        [Register ("BANK_UNATTENDED_OFFLINE")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType BankUnattendedOffline {
            get {
                // Nothing is cached on the managed side, so each read is a JNI round trip; store
                // the value in a local if a loop reads it repeatedly.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.StaticFields.GetObjectValue ("BANK_UNATTENDED_OFFLINE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/field[@name='BANK_UNATTENDED_OFFLINE_ONLINE']"
        [Register ("BANK_UNATTENDED_OFFLINE_ONLINE")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType BankUnattendedOfflineOnline {
            get {
                // The registered field name must follow the Java declaration's spelling and word
                // order, which the C# property name only mirrors.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.StaticFields.GetObjectValue ("BANK_UNATTENDED_OFFLINE_ONLINE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/field[@name='BANK_UNATTENDED_ONLINE']"
        [Register ("BANK_UNATTENDED_ONLINE")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType BankUnattendedOnline {
            get {
                // A static field read needs no instance; _members resolves the Java class the
                // first time any member of this type is used.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.StaticFields.GetObjectValue ("BANK_UNATTENDED_ONLINE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/field[@name='CARDHOLDER_OPERATED_OFFLINE']"
        [Register ("CARDHOLDER_OPERATED_OFFLINE")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType CardholderOperatedOffline {
            get {
                // Starts the group of names beginning with CARDHOLDER_OPERATED; like the BANK
                // names, it comes in OFFLINE, OFFLINE_ONLINE and ONLINE forms.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.StaticFields.GetObjectValue ("CARDHOLDER_OPERATED_OFFLINE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/field[@name='CARDHOLDER_OPERATED_OFFLINE_ONLINE']"
        [Register ("CARDHOLDER_OPERATED_OFFLINE_ONLINE")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType CardholderOperatedOfflineOnline {
            get {
                // The descriptor after the dot names this enum type for every field here, since
                // each constant of a Java enum has the enum's own type.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.StaticFields.GetObjectValue ("CARDHOLDER_OPERATED_OFFLINE_ONLINE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/field[@name='CARDHOLDER_OPERATED_ONLINE']"
        [Register ("CARDHOLDER_OPERATED_ONLINE")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType CardholderOperatedOnline {
            get {
                // Same lookup pattern; if the Java side renames or removes this constant, only
                // this getter fails, and the others keep working.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.StaticFields.GetObjectValue ("CARDHOLDER_OPERATED_ONLINE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/field[@name='MERCHANT_ATTENDED_OFFLINE']"
        [Register ("MERCHANT_ATTENDED_OFFLINE")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType MerchantAttendedOffline {
            get {
                // Starts the MERCHANT names, which repeat the attended and unattended split with
                // OFFLINE, OFFLINE_ONLINE and ONLINE forms.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.StaticFields.GetObjectValue ("MERCHANT_ATTENDED_OFFLINE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/field[@name='MERCHANT_ATTENDED_OFFLINE_ONLINE']"
        [Register ("MERCHANT_ATTENDED_OFFLINE_ONLINE")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType MerchantAttendedOfflineOnline {
            get {
                // The Register attribute carries the Java field name; keep it and the id string
                // below in step, since the getter uses the string, not the attribute.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.StaticFields.GetObjectValue ("MERCHANT_ATTENDED_OFFLINE_ONLINE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/field[@name='MERCHANT_ATTENDED_ONLINE']"
        [Register ("MERCHANT_ATTENDED_ONLINE")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType MerchantAttendedOnline {
            get {
                // A field that is null on the Java side gives a zero handle, and GetObject turns
                // that into a null wrapper rather than throwing.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.StaticFields.GetObjectValue ("MERCHANT_ATTENDED_ONLINE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/field[@name='MERCHANT_UNATTENDED_OFFLINE']"
        [Register ("MERCHANT_UNATTENDED_OFFLINE")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType MerchantUnattendedOffline {
            get {
                // Like the other getters, it reaches Java through the static _members field, so it
                // works before any instance of this type exists.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.StaticFields.GetObjectValue ("MERCHANT_UNATTENDED_OFFLINE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/field[@name='MERCHANT_UNATTENDED_OFFLINE_ONLINE']"
        [Register ("MERCHANT_UNATTENDED_OFFLINE_ONLINE")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType MerchantUnattendedOfflineOnline {
            get {
                // The longest id in the group; the full name and descriptor must match the Java
                // declaration character for character.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.StaticFields.GetObjectValue ("MERCHANT_UNATTENDED_OFFLINE_ONLINE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/field[@name='MERCHANT_UNATTENDED_ONLINE']"
        [Register ("MERCHANT_UNATTENDED_ONLINE")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType MerchantUnattendedOnline {
            get {
                // Last of the MERCHANT group; read in the same way as each getter above.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.StaticFields.GetObjectValue ("MERCHANT_UNATTENDED_ONLINE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/field[@name='UNKNOWN']"
        [Register ("UNKNOWN")]
        public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType Unknown {
            get {
                // A real Java constant, not a managed fallback; whether Get or ValueOf ever return
                // it depends on code running in Java.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle for other code in this assembly; it comes from the same cache as
        /// ThresholdClass.
        /// </summary>
        internal static new System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Object this type's member cache so instance calls such as GetCode look
        /// members up on this Java class.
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

        /// <summary>
        /// Managed type recorded in _members, which is TerminalType itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, so values can only come from wrapping Java enum objects returned by the
        /// getters and methods here.
        /// </summary>
        internal TerminalType(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/method[@name='get' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Register ("get", "(B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;", "")]
        public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType Get (sbyte value)
        {
            // JNI id for a static Java get taking a byte; the 'B' in the descriptor is the signed
            // Java byte that the sbyte parameter maps to.
            const string __id = "get.(B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A code of 0xC0 written as an unsigned byte must be passed as (sbyte)-64 after an
                // unchecked cast, because values above 127 do not fit in sbyte.
                __args [0] = new JniArgumentValue (value);
                // Static call on the class itself, so no TerminalType instance is needed.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // A null result from Java becomes a null wrapper, so check the return before
                // calling GetCode on it.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/method[@name='getCode' and count(parameter)=0]"
        [Register ("getCode", "()[B", "")]
        public unsafe byte[] GetCode ()
        {
            const string __id = "getCode.()[B";
            try {
                // Virtual call on the wrapped Java object; it fails if this wrapper's handle has
                // been released.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Copies the Java byte array into a new managed byte[] and keeps the raw bits, so
                // Java's -64 shows up as 192 here, and changes to the copy never reach Java.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;", "")]
        public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType ValueOf (string name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;";
            // Converts the managed name into a Java string local reference, which the finally
            // block below must release.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Expects the Java constant name, such as MERCHANT_ATTENDED_ONLINE, not
                // MerchantAttendedOnline; a name with no match makes Java's enum valueOf throw
                // IllegalArgumentException.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the Java string even when valueOf throws, so repeated failed lookups do
                // not pile up local references.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalType']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;", "")]
        public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType[] Values ()
        {
            const string __id = "values.()[Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;";
            try {
                // Java's enum values() returns a new array each time, so callers may keep or
                // change the result.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // Wraps each element as a managed TerminalType; the array's length and order are
                // whatever the Java enum declares.
                return (global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType));
            } finally {
            }
        }

        /// <summary>
        /// Per-type cache built from the exact slash-separated Java name; every property and method
        /// above resolves through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/TerminalType", typeof (TerminalType));
    }
}
