/*
 * Wraps a Java MasterCardTerminalInfo object for managed callers and routes Java calls back into
 * managed implementations. The constructor validates the handle and keeps a global reference to
 * its runtime class. Each getter resolves and caches its JNI method ID against that class on first
 * use. Getters that return objects wrap the local reference Java hands back and take ownership of
 * it, while the two byte-array getters turn the returned Java byte[] into a managed array. The
 * static n_ methods do the reverse for Java callers, turning managed results back into JNI
 * references.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine
{
    [global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/engine/MasterCardTerminalInfo", DoNotGenerateAcw=true)]
    internal class IMasterCardTerminalInfoInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfo
    {
        /// <summary>
        /// Peer metadata for the Java interface; java_class_ref reads its class handle, which
        /// Validate checks incoming handles against.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/MasterCardTerminalInfo", typeof (IMasterCardTerminalInfoInvoker));

        static IntPtr java_class_ref {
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
            // Returns the wrapped object's concrete class from class_ref, not the interface class
            // from _members.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global class reference created in the constructor and deleted in Dispose; every
        /// GetMethodID call below depends on it.
        /// </summary>
        IntPtr class_ref;

        public static new global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfo GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfo> (handle, transfer);
        }

        /// <summary>
        /// Rejects, before the base constructor runs, any handle whose Java object is not a
        /// MasterCardTerminalInfo, and names the actual class in the InvalidCastException.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.payment.engine.MasterCardTerminalInfo"));
            return handle;
        }

        /// <summary>
        /// Zeroing class_ref after the delete makes a repeated Dispose skip DeleteGlobalRef.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IMasterCardTerminalInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference is promoted to a global one and freed immediately, since a
            // local reference stops being valid once the current JNI frame ends.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// _JniMarshal_PP_L takes the env and this pointers and returns one object reference. All
        /// six callbacks here use it, because each getter takes no arguments and returns an object
        /// or an array.
        /// </summary>
        static Delegate? cb_getTerminalTechnology;
        static Delegate GetGetTerminalTechnologyHandler ()
        {
            if (cb_getTerminalTechnology == null)
                cb_getTerminalTechnology = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalTechnology);
            return cb_getTerminalTechnology;
        }

        /// <summary>
        /// Called from Java on a managed implementation: reads the managed TerminalTechnology and
        /// converts it to a local JNI reference that becomes the Java method's return value.
        /// </summary>
        static IntPtr n_GetTerminalTechnology (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.TerminalTechnology);
        }

        IntPtr id_getTerminalTechnology;
        public global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology TerminalTechnology {
            get {
                if (id_getTerminalTechnology == IntPtr.Zero)
                    id_getTerminalTechnology = JNIEnv.GetMethodID (class_ref, "getTerminalTechnology", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology;");
                // TransferLocalRef is used because CallObjectMethod returns a fresh local
                // reference, which the returned wrapper now owns.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology> (JNIEnv.CallObjectMethod (Handle, id_getTerminalTechnology), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getTerminalType;
        static Delegate GetGetTerminalTypeHandler ()
        {
            if (cb_getTerminalType == null)
                cb_getTerminalType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalType);
            return cb_getTerminalType;
        }

        static IntPtr n_GetTerminalType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same conversion as n_GetTerminalTechnology, applied to the TerminalType property.
            return JNIEnv.ToLocalJniHandle (__this.TerminalType);
        }

        IntPtr id_getTerminalType;
        public global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType TerminalType {
            get {
                if (id_getTerminalType == IntPtr.Zero)
                    id_getTerminalType = JNIEnv.GetMethodID (class_ref, "getTerminalType", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;");
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (JNIEnv.CallObjectMethod (Handle, id_getTerminalType), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_get2TapSupported;
        static Delegate GetGet2TapSupportedHandler ()
        {
            if (cb_get2TapSupported == null)
                cb_get2TapSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get2TapSupported);
            return cb_get2TapSupported;
        }

        static IntPtr n_Get2TapSupported (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the managed Get2TapSupported result and returns it to Java as a local
            // reference.
            return JNIEnv.ToLocalJniHandle (__this.Get2TapSupported ());
        }

        IntPtr id_get2TapSupported;
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported Get2TapSupported ()
        {
            if (id_get2TapSupported == IntPtr.Zero)
                id_get2TapSupported = JNIEnv.GetMethodID (class_ref, "get2TapSupported", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/TwoTapSupported;");
            // Takes ownership of the returned local reference, as the property getters above do.
            return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported> (JNIEnv.CallObjectMethod (Handle, id_get2TapSupported), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_getCdol;
        static Delegate GetGetCdolHandler ()
        {
            if (cb_getCdol == null)
                cb_getCdol = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCdol);
            return cb_getCdol;
        }

        static IntPtr n_GetCdol (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewArray builds a Java byte array from the managed result and returns it to the Java
            // caller.
            return JNIEnv.NewArray (__this.GetCdol ());
        }

        IntPtr id_getCdol;
        public unsafe byte[]? GetCdol ()
        {
            if (id_getCdol == IntPtr.Zero)
                id_getCdol = JNIEnv.GetMethodID (class_ref, "getCdol", "()[B");
            // "()[B" means no arguments and a Java byte array as the result. GetArray with
            // typeof(byte) turns the returned reference, which it now owns, into a byte[], and the
            // declared return type allows null.
            return (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getCdol), JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        static Delegate? cb_getcdcvmSupported;
        static Delegate GetGetcdcvmSupportedHandler ()
        {
            if (cb_getcdcvmSupported == null)
                cb_getcdcvmSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetcdcvmSupported);
            return cb_getcdcvmSupported;
        }

        static IntPtr n_GetcdcvmSupported (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed CdcvmSupported result into a local JNI reference for the Java
            // caller.
            return JNIEnv.ToLocalJniHandle (__this.GetcdcvmSupported ());
        }

        IntPtr id_getcdcvmSupported;
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.CdcvmSupported GetcdcvmSupported ()
        {
            if (id_getcdcvmSupported == IntPtr.Zero)
                id_getcdcvmSupported = JNIEnv.GetMethodID (class_ref, "getcdcvmSupported", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/CdcvmSupported;");
            // Resolves "getcdcvmSupported" once per instance and wraps the returned object, owning
            // its local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.CdcvmSupported> (JNIEnv.CallObjectMethod (Handle, id_getcdcvmSupported), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_getpdol;
        static Delegate GetGetpdolHandler ()
        {
            if (cb_getpdol == null)
                cb_getpdol = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Getpdol);
            return cb_getpdol;
        }

        static IntPtr n_Getpdol (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Like n_GetCdol, this creates a new Java byte array from the managed Getpdol result.
            return JNIEnv.NewArray (__this.Getpdol ());
        }

        IntPtr id_getpdol;
        public unsafe byte[]? Getpdol ()
        {
            if (id_getpdol == IntPtr.Zero)
                id_getpdol = JNIEnv.GetMethodID (class_ref, "getpdol", "()[B");
            // Same conversion as GetCdol: the "[B" result becomes a managed byte[], or null where
            // the declared nullable return allows it.
            return (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getpdol), JniHandleOwnership.TransferLocalRef, typeof (byte));
        }
    }
}
