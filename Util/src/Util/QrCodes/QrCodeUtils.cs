/*
 * Wraps the Java class util/h/xy/bf/ma, whose static methods turn byte arrays, strings, JSON
 * objects and DigitalizedCard peers into byte arrays, JSON objects or parsed QR code data. Each
 * method converts its arguments into JNI values, calls the matching static Java method through
 * _members and wraps the returned handle. In finally, it copies back array edits and releases the
 * local references it created. Instances hold no state of their own; the public constructor only
 * creates a Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode;
using Org.Json;
using Util.Payments;
using Util.Card.Aid;

namespace Util.QrCodes
{
    [global::Android.Runtime.Register("util/h/xy/bf/ma", DoNotGenerateAcw = true)]
    public class QrCodeUtils : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("util/h/xy/bf/ma", typeof(QrCodeUtils));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap an existing Java object without calling a Java constructor.
        /// </summary>
        protected QrCodeUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe QrCodeUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already attached, a Java object exists for this peer, so no second
            // one is made.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Passing the actual runtime type lets a managed subclass get a Java object of its own
            // class. The handle is attached between the start and finish steps, which must run in
            // this order.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [global::Android.Runtime.Register("ˎ", "([B)[B", "")]
        public static unsafe byte[] ProcessData(byte[] p0)
        {
            // The caller's bytes go to Java as a new array, and Java's edits come back to p0 in
            // finally.
            var native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // This is a static call, so no instance is needed.
                var __rm = _members.StaticMethods.InvokeObjectMethod("ˎ.([B)[B", __args);
                return (byte[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (p0 != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }

                GC.KeepAlive(p0);
            }
        }

        [global::Android.Runtime.Register("ˏ", "(Ljava/lang/String;Lutil/h/xy/e/e;)[B", "")]
        public static unsafe byte[] BuildPayload(string p0, DigitalizedCard p1)
        {
            // Only the string is converted and freed here. The card goes by its existing handle,
            // and null becomes a null reference.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("ˏ.(Ljava/lang/String;Lutil/h/xy/e/e;)[B", __args);
                return (byte[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                // Keeps the card's peer, and so its handle, alive until the Java call has
                // returned.
                GC.KeepAlive(p1);
            }
        }

        [global::Android.Runtime.Register("ˏ", "(Lorg/json/JSONObject;Lutil/h/xy/e/e;)Lorg/json/JSONObject;", "")]
        public static unsafe JSONObject? BuildPayload(JSONObject? p0, DigitalizedCard? p1)
        {
            // Neither argument is copied: Java receives the caller's JSONObject itself, so any
            // change Java makes to it is seen by the caller.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("ˏ.(Lorg/json/JSONObject;Lutil/h/xy/e/e;)Lorg/json/JSONObject;", __args);
                // A null Java result comes back as null, matching the nullable return type.
                return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        [global::Android.Runtime.Register("ᐝ", "([B)Lcom/dalmevik/mfs/mwsdk/payment/engine/qrcode/QRCodeData;", "")]
        public static unsafe IQRCodeData ParseQrCode(byte[]? p0)
        {
            // Copies the raw bytes into a Java array. The parsed result comes back as an
            // IQRCodeData peer, found or created by GetObject.
            var native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("ᐝ.([B)Lcom/dalmevik/mfs/mwsdk/payment/engine/qrcode/QRCodeData;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Copies any edits Java made to the input back into p0 and frees the array; a null
                // p0 skips both.
                if (p0 != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }

                GC.KeepAlive(p0);
            }
        }
    }
}
