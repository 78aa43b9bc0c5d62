/*
 * Exposes a Java registration record to .NET by forwarding each member through JNI to the Java
 * class named in the Register attribute: four string properties, an int Version and two byte-array
 * values with separate get and set methods. Managed calls look up a Java method by its
 * "name.signature" id in the shared _members table, turn arguments into JNI local references,
 * invoke the method and convert the result back, freeing each reference they create. The reverse
 * path serves Java callers when a managed subclass overrides a member: the runtime asks a
 * Get*Handler for a cached delegate, whose n_* target finds the managed peer and calls the virtual
 * member. Byte arrays cross the boundary as copies, so both directions copy the array back after
 * the call to carry over changes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data
{
    /// <summary>
    /// Registration Data.
    /// </summary>
    [global::Android.Runtime.Register("ralsalio/privomex/sdk/data/RegistrationData", DoNotGenerateAcw=true)]
    public class RegistrationData : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Peer-member table shared by every instance; it ties the Java class name to this managed
        /// type and caches the JNI method IDs found through the id strings below, so each Java
        /// method is resolved once and then reused.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/RegistrationData", typeof (RegistrationData));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same table; it hides the base member so
        /// code in this assembly gets this class rather than java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Handed to the runtime so construction and instance calls on this type use this class's
        /// table instead of the base one.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this binding
        /// declares; the runtime compares them with an object's actual type to tell a plain
        /// RegistrationData from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer tells the base class whether to take
        /// over, copy or leave the given reference, and the runtime uses this form when a Java
        /// instance first reaches managed code.
        /// </summary>
        protected RegistrationData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe RegistrationData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means Java already created the object and is activating this
            // managed peer, so creating a second Java instance must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The Java constructor takes no arguments, so the argument block is empty.
                JniArgumentValue* __args = stackalloc JniArgumentValue [0];
                // Passing GetType() rather than the declared type lets a managed subclass get an
                // instance of its own Java class; this step only allocates.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
                // Binds the new local reference to this peer; TransferLocalRef lets the base class
                // keep its own reference and release the local one.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the allocated object, which needs the handle set by
                // the line above.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Holds the getter bridge delegate, built on first request and then reused, so it stays
        /// reachable while Java keeps a native pointer to it.
        /// </summary>
        static Delegate cb_getKeyringId;
        #pragma warning disable 0169
        /// <summary>
        /// Named in the getter's Register attribute; the runtime calls it when binding Java's
        /// getKeyringId to a managed subclass that overrides KeyringId.
        /// </summary>
        static Delegate GetGetKeyringIdHandler ()
        {
            // JNINativeWrapper wraps the target so a managed exception is handled at the JNI
            // boundary instead of unwinding through native frames.
            if (cb_getKeyringId == null)
                cb_getKeyringId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyringId);
            return cb_getKeyringId;
        }

        /// <summary>
        /// Finds the managed peer for the calling Java object without taking over the caller's
        /// reference, reads the virtual KeyringId and returns a new Java string local reference.
        /// </summary>
        static IntPtr n_GetKeyringId (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).KeyringId);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Same lazy cache as above, for the setter bridge.
        /// </summary>
        static Delegate cb_setKeyringId_Ljava_lang_String_;
        #pragma warning disable 0169
        static Delegate GetSetKeyringId_Ljava_lang_String_Handler ()
        {
            if (cb_setKeyringId_Ljava_lang_String_ == null)
                cb_setKeyringId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKeyringId_Ljava_lang_String_);
            return cb_setKeyringId_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the incoming Java string into a managed string, leaving the caller's reference
        /// untouched, then runs the virtual setter.
        /// </summary>
        static void n_SetKeyringId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer);
            __this.KeyringId = keyringId;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Nothing is stored on the managed side; every read and write goes to the Java object, so
        /// two reads can differ if Java code changed the value in between.
        /// </summary>
        public virtual unsafe string KeyringId {
            [global::Android.Runtime.Register ("getKeyringId", "()Ljava/lang/String;", "GetGetKeyringIdHandler")]
            get {
                // Method name plus JNI signature, the key for the method ID lookup in the shared
                // table.
                const string __id = "getKeyringId.()Ljava/lang/String;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [0];
                    // Dispatches virtually for a plain instance; for a managed subclass the
                    // runtime calls the declared Java method directly so a base call does not loop
                    // back into the override.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Converts the returned reference to a managed string and frees it; a Java
                    // null comes back as null.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setKeyringId", "(Ljava/lang/String;)V", "GetSetKeyringId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setKeyringId.(Ljava/lang/String;)V";
                // A null value yields a null reference, so Java receives null.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Freeing in finally releases the local reference even when the Java method
                    // throws, so repeated calls do not fill the local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Getter bridge cache for KeyringPan, built the same way as the KeyringId one.
        /// </summary>
        static Delegate cb_getKeyringPan;
        #pragma warning disable 0169
        static Delegate GetGetKeyringPanHandler ()
        {
            if (cb_getKeyringPan == null)
                cb_getKeyringPan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyringPan);
            return cb_getKeyringPan;
        }

        /// <summary>
        /// Returns a fresh Java string holding the managed KeyringPan value; null becomes a null
        /// reference.
        /// </summary>
        static IntPtr n_GetKeyringPan (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).KeyringPan);
        }
        #pragma warning restore 0169

        static Delegate cb_setKeyringPan_Ljava_lang_String_;
        #pragma warning disable 0169
        static Delegate GetSetKeyringPan_Ljava_lang_String_Handler ()
        {
            if (cb_setKeyringPan_Ljava_lang_String_ == null)
                cb_setKeyringPan_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKeyringPan_Ljava_lang_String_);
            return cb_setKeyringPan_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java argument to a managed string before calling the virtual setter, with
        /// the caller keeping its reference.
        /// </summary>
        static void n_SetKeyringPan_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringPan)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var keyringPan = JNIEnv.GetString (native_keyringPan, JniHandleOwnership.DoNotTransfer);
            __this.KeyringPan = keyringPan;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Bound to getKeyringPan and setKeyringPan; each access is a round trip to Java with the
        /// same reference handling as KeyringId.
        /// </summary>
        public virtual unsafe string KeyringPan {
            [global::Android.Runtime.Register ("getKeyringPan", "()Ljava/lang/String;", "GetGetKeyringPanHandler")]
            get {
                const string __id = "getKeyringPan.()Ljava/lang/String;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [0];
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setKeyringPan", "(Ljava/lang/String;)V", "GetSetKeyringPan_Ljava_lang_String_Handler")]
            set {
                const string __id = "setKeyringPan.(Ljava/lang/String;)V";
                // The reference made here is freed in the finally block whatever the call's
                // outcome.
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
        /// Getter bridge cache for RegistrationTransactionId.
        /// </summary>
        static Delegate cb_getRegistrationTransactionId;
        #pragma warning disable 0169
        static Delegate GetGetRegistrationTransactionIdHandler ()
        {
            if (cb_getRegistrationTransactionId == null)
                cb_getRegistrationTransactionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegistrationTransactionId);
            return cb_getRegistrationTransactionId;
        }

        /// <summary>
        /// Reads the managed value through the virtual property and hands Java a new string
        /// reference.
        /// </summary>
        static IntPtr n_GetRegistrationTransactionId (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RegistrationTransactionId);
        }
        #pragma warning restore 0169

        static Delegate cb_setRegistrationTransactionId_Ljava_lang_String_;
        #pragma warning disable 0169
        static Delegate GetSetRegistrationTransactionId_Ljava_lang_String_Handler ()
        {
            if (cb_setRegistrationTransactionId_Ljava_lang_String_ == null)
                cb_setRegistrationTransactionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRegistrationTransactionId_Ljava_lang_String_);
            return cb_setRegistrationTransactionId_Ljava_lang_String_;
        }

        /// <summary>
        /// Marshals the Java string in and assigns it through the virtual setter.
        /// </summary>
        static void n_SetRegistrationTransactionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_registrationTransactionId)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var registrationTransactionId = JNIEnv.GetString (native_registrationTransactionId, JniHandleOwnership.DoNotTransfer);
            __this.RegistrationTransactionId = registrationTransactionId;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Round trip to getRegistrationTransactionId and setRegistrationTransactionId, with a
        /// string conversion each way.
        /// </summary>
        public virtual unsafe string RegistrationTransactionId {
            [global::Android.Runtime.Register ("getRegistrationTransactionId", "()Ljava/lang/String;", "GetGetRegistrationTransactionIdHandler")]
            get {
                const string __id = "getRegistrationTransactionId.()Ljava/lang/String;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [0];
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setRegistrationTransactionId", "(Ljava/lang/String;)V", "GetSetRegistrationTransactionId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setRegistrationTransactionId.(Ljava/lang/String;)V";
                // Local string reference for the argument, released in the finally block.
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
        /// Getter bridge cache for SubjectIdentity.
        /// </summary>
        static Delegate cb_getSubjectIdentity;
        #pragma warning disable 0169
        static Delegate GetGetSubjectIdentityHandler ()
        {
            if (cb_getSubjectIdentity == null)
                cb_getSubjectIdentity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubjectIdentity);
            return cb_getSubjectIdentity;
        }

        /// <summary>
        /// Returns a new Java string for the managed SubjectIdentity value.
        /// </summary>
        static IntPtr n_GetSubjectIdentity (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SubjectIdentity);
        }
        #pragma warning restore 0169

        static Delegate cb_setSubjectIdentity_Ljava_lang_String_;
        #pragma warning disable 0169
        static Delegate GetSetSubjectIdentity_Ljava_lang_String_Handler ()
        {
            if (cb_setSubjectIdentity_Ljava_lang_String_ == null)
                cb_setSubjectIdentity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSubjectIdentity_Ljava_lang_String_);
            return cb_setSubjectIdentity_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java argument and passes it to the virtual setter.
        /// </summary>
        static void n_SetSubjectIdentity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subjectIdentity)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var subjectIdentity = JNIEnv.GetString (native_subjectIdentity, JniHandleOwnership.DoNotTransfer);
            __this.SubjectIdentity = subjectIdentity;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Round trip to getSubjectIdentity and setSubjectIdentity, handled like the other string
        /// properties.
        /// </summary>
        public virtual unsafe string SubjectIdentity {
            [global::Android.Runtime.Register ("getSubjectIdentity", "()Ljava/lang/String;", "GetGetSubjectIdentityHandler")]
            get {
                const string __id = "getSubjectIdentity.()Ljava/lang/String;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [0];
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setSubjectIdentity", "(Ljava/lang/String;)V", "GetSetSubjectIdentity_Ljava_lang_String_Handler")]
            set {
                const string __id = "setSubjectIdentity.(Ljava/lang/String;)V";
                // A null value becomes a null Java reference; the reference is freed in finally.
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
        /// Int getter bridge cache; its delegate returns int directly because a primitive needs no
        /// reference conversion.
        /// </summary>
        static Delegate cb_getVersion;
        #pragma warning disable 0169
        static Delegate GetGetVersionHandler ()
        {
            if (cb_getVersion == null)
                cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVersion);
            return cb_getVersion;
        }

        /// <summary>
        /// Hands the managed Version to Java unchanged, with no reference to create or free.
        /// </summary>
        static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Version;
        }
        #pragma warning restore 0169

        static Delegate cb_setVersion_I;
        #pragma warning disable 0169
        static Delegate GetSetVersion_IHandler ()
        {
            if (cb_setVersion_I == null)
                cb_setVersion_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVersion_I);
            return cb_setVersion_I;
        }

        /// <summary>
        /// Receives the Java int as is and assigns it through the virtual setter.
        /// </summary>
        static void n_SetVersion_I (IntPtr jnienv, IntPtr native__this, int version)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Version = version;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Int values pass through JNI by value, so unlike the string properties no local reference
        /// is made or freed.
        /// </summary>
        public virtual unsafe int Version {
            [global::Android.Runtime.Register ("getVersion", "()I", "GetGetVersionHandler")]
            get {
                const string __id = "getVersion.()I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [0];
                    // The Java int comes back directly, with nothing to convert.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setVersion", "(I)V", "GetSetVersion_IHandler")]
            set {
                const string __id = "setVersion.(I)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The int is stored straight in the argument block.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Bridge cache for the array getter; the delegate returns a reference because the result
        /// is a Java byte[].
        /// </summary>
        static Delegate cb_getEncryptedPrivateKey;
        #pragma warning disable 0169
        static Delegate GetGetEncryptedPrivateKeyHandler ()
        {
            if (cb_getEncryptedPrivateKey == null)
                cb_getEncryptedPrivateKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptedPrivateKey);
            return cb_getEncryptedPrivateKey;
        }

        /// <summary>
        /// Copies the managed array into a new Java byte[] for the caller, so Java gets a copy
        /// rather than the managed array.
        /// </summary>
        static IntPtr n_GetEncryptedPrivateKey (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetEncryptedPrivateKey ());
        }
        #pragma warning restore 0169

        /// <summary>
        /// Each call builds a new managed copy of the Java bytes; changing the returned array
        /// leaves the Java object's data alone unless it is passed to SetEncryptedPrivateKey.
        /// </summary>
        [global::Android.Runtime.Register ("getEncryptedPrivateKey", "()[B", "GetGetEncryptedPrivateKeyHandler")]
        public virtual unsafe byte[] GetEncryptedPrivateKey ()
        {
            const string __id = "getEncryptedPrivateKey.()[B";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [0];
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetArray copies the elements and frees the returned reference; typeof(byte)
                // gives the element type for the copy.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

        /// <summary>
        /// Bridge cache for the registration proof getter.
        /// </summary>
        static Delegate cb_getRegistrationProof;
        #pragma warning disable 0169
        static Delegate GetGetRegistrationProofHandler ()
        {
            if (cb_getRegistrationProof == null)
                cb_getRegistrationProof = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegistrationProof);
            return cb_getRegistrationProof;
        }

        /// <summary>
        /// Returns a new Java byte[] copied from the managed override's result.
        /// </summary>
        static IntPtr n_GetRegistrationProof (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetRegistrationProof ());
        }
        #pragma warning restore 0169

        /// <summary>
        /// Like GetEncryptedPrivateKey, returns a fresh managed copy of the Java bytes on every
        /// call.
        /// </summary>
        [global::Android.Runtime.Register ("getRegistrationProof", "()[B", "GetGetRegistrationProofHandler")]
        public virtual unsafe byte[] GetRegistrationProof ()
        {
            const string __id = "getRegistrationProof.()[B";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [0];
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Copies the Java array into managed memory and frees its reference.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

        /// <summary>
        /// Bridge cache for the encrypted key setter.
        /// </summary>
        static Delegate cb_setEncryptedPrivateKey_arrayB;
        #pragma warning disable 0169
        static Delegate GetSetEncryptedPrivateKey_arrayBHandler ()
        {
            if (cb_setEncryptedPrivateKey_arrayB == null)
                cb_setEncryptedPrivateKey_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEncryptedPrivateKey_arrayB);
            return cb_setEncryptedPrivateKey_arrayB;
        }

        static void n_SetEncryptedPrivateKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedPrivateKey)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java array arrives as a managed copy, with the caller's reference left alone.
            var encryptedPrivateKey = (byte[]) JNIEnv.GetArray (native_encryptedPrivateKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The virtual setter may change the copy's contents.
            __this.SetEncryptedPrivateKey (encryptedPrivateKey);
            // Copying back into the Java array makes any change made during the call visible to
            // the Java caller; a null array skips the copy.
            if (encryptedPrivateKey != null)
                JNIEnv.CopyArray (encryptedPrivateKey, native_encryptedPrivateKey);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Sends the bytes to Java as a copy and afterwards writes the Java array's contents back
        /// into the caller's array, so if the Java method zeroes it, the caller's array is zeroed
        /// as well.
        /// </summary>
        [global::Android.Runtime.Register ("setEncryptedPrivateKey", "([B)V", "GetSetEncryptedPrivateKey_arrayBHandler")]
        public virtual unsafe void SetEncryptedPrivateKey (byte[] encryptedPrivateKey)
        {
            const string __id = "setEncryptedPrivateKey.([B)V";
            // Copies the managed bytes into a new Java byte[] local reference.
            IntPtr native_encryptedPrivateKey = JNIEnv.NewArray (encryptedPrivateKey);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_encryptedPrivateKey);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // For a null argument there is no Java array to copy back or free.
                if (encryptedPrivateKey != null) {
                    // Copies back before freeing, since the reference is unusable after
                    // DeleteLocalRef.
                    JNIEnv.CopyArray (native_encryptedPrivateKey, encryptedPrivateKey);
                    JNIEnv.DeleteLocalRef (native_encryptedPrivateKey);
                }
                // Keeps the managed array reachable until the Java call and copy-back have
                // finished.
                GC.KeepAlive (encryptedPrivateKey);
            }
        }

        /// <summary>
        /// Bridge cache for the registration proof setter.
        /// </summary>
        static Delegate cb_setRegistrationProof_arrayB;
        #pragma warning disable 0169
        static Delegate GetSetRegistrationProof_arrayBHandler ()
        {
            if (cb_setRegistrationProof_arrayB == null)
                cb_setRegistrationProof_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRegistrationProof_arrayB);
            return cb_setRegistrationProof_arrayB;
        }

        /// <summary>
        /// Java-side entry mirroring the encrypted key setter bridge.
        /// </summary>
        static void n_SetRegistrationProof_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_registrationProof)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var registrationProof = (byte[]) JNIEnv.GetArray (native_registrationProof, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Runs the virtual setter on a managed copy of the Java bytes.
            __this.SetRegistrationProof (registrationProof);
            // Writes the copy's contents back into the Java array for a non-null argument.
            if (registrationProof != null)
                JNIEnv.CopyArray (registrationProof, native_registrationProof);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Same copy-in and copy-back handling as SetEncryptedPrivateKey, for the registration
        /// proof bytes.
        /// </summary>
        [global::Android.Runtime.Register ("setRegistrationProof", "([B)V", "GetSetRegistrationProof_arrayBHandler")]
        public virtual unsafe void SetRegistrationProof (byte[] registrationProof)
        {
            const string __id = "setRegistrationProof.([B)V";
            // New Java byte[] local reference holding a copy of the managed array.
            IntPtr native_registrationProof = JNIEnv.NewArray (registrationProof);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_registrationProof);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Copies the Java contents back and frees the reference only when an array was
                // passed.
                if (registrationProof != null) {
                    JNIEnv.CopyArray (native_registrationProof, registrationProof);
                    JNIEnv.DeleteLocalRef (native_registrationProof);
                }
                // Holds the argument alive until the copy-back is done.
                GC.KeepAlive (registrationProof);
            }
        }

    }
}
