/*
 * Gives C# code access to a Java address object and its builder through JNI, while the data itself
 * stays in the Java object. Callers get a UserAddress in one of two ways: from FromIntent or the
 * Creator field, or from NewBuilder followed by the Set methods and Build. Every property read and
 * method call finds a Java method by its "name.signature" key in a static JniPeerMembers table and
 * invokes it. Along the way, Java strings are converted to managed strings and local references
 * are released. Builder methods are virtual and paired with static n_ callbacks, so a managed
 * subclass can override them and still be reached from Java.
 */
using System;
using Android.Gms.Common.Internal.SafeParcel;
using Android.OS;
using Android.Runtime;
using Com.Google.Android.Gms.Tapandpay.Issuer;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Issuer
{
    /// <summary>
    /// Binds this type to the Java class named in the attribute. DoNotGenerateAcw keeps the build
    /// from emitting a Java callable wrapper, because the Java class comes from the library. The
    /// class is sealed and has no public constructor, so every instance wraps a Java object that
    /// was obtained from a static member or a Builder.
    /// </summary>
    [global::Android.Runtime.Register("com/google/android/gms/tapandpay/issuer/UserAddress", DoNotGenerateAcw = true)]
    public sealed unsafe class UserAddress : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable, global::Android.Gms.Common.Internal.IReflectedParcelable, global::Android.OS.IParcelable
    {

        /// <summary>
        /// Exposes the Java CREATOR field, which rebuilds UserAddress objects from a Parcel. The
        /// getter reads the static field again on each access instead of caching it.
        /// </summary>
        [global::Android.Runtime.Register("CREATOR")]
        public static new global::Android.OS.IParcelableCreator Creator {
            // The key pairs the field name with its JNI type descriptor. TransferLocalRef hands
            // the returned local reference to the wrapper, which releases it, so repeated reads do
            // not pile up references.
            get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Handle of the Java class object, resolved through this type's own _members. The new
        /// modifier hides the base class_ref, so lookups here name this Java class rather than the
        /// parent.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                // Resolved lazily by the member table and then reused for later lookups.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the shared member table, so that helpers inherited from the base class resolve
        /// methods against this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let the base Java.Lang.Object compare an instance's
        /// runtime type with this binding type. That comparison decides how the runtime dispatches
        /// calls on the instance.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference, with transfer saying whether the wrapper takes
        /// ownership of it. The runtime uses this when GetObject meets a UserAddress handle that
        /// has no managed peer yet.
        /// </summary>
        internal UserAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Caches the JNI class and method IDs for the Java class, keyed by the "name.signature"
        /// strings used below. It is static, so all instances share one lookup table, and each ID
        /// is resolved on the first call that names it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/issuer/UserAddress", typeof (global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress));

        /// <summary>
        /// Each read calls the Java getter through JNI and converts the returned string. A Java
        /// null comes back as null, and nothing is cached, so every read makes the JNI call again.
        /// </summary>
        public string Address1 {
            [global::Android.Runtime.Register ("getAddress1", "()Ljava/lang/String;", "")] get {
                // InvokeAbstractObjectMethod dispatches virtually on the Java object. GetString
                // copies the characters and, with TransferLocalRef, deletes the local reference,
                // so reading many addresses in a loop does not fill the local reference table.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAddress1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string Address2 {
            [global::Android.Runtime.Register ("getAddress2", "()Ljava/lang/String;", "")] get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAddress2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string Address3 {
            [global::Android.Runtime.Register ("getAddress3", "()Ljava/lang/String;", "")] get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAddress3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string Address4 {
            [global::Android.Runtime.Register ("getAddress4", "()Ljava/lang/String;", "")] get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAddress4.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string Address5 {
            [global::Android.Runtime.Register ("getAddress5", "()Ljava/lang/String;", "")] get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAddress5.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Follows the same read path as Address1; only the method key differs.
        /// </summary>
        public string AdministrativeArea {
            [global::Android.Runtime.Register ("getAdministrativeArea", "()Ljava/lang/String;", "")] get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAdministrativeArea.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string CompanyName {
            [global::Android.Runtime.Register ("getCompanyName", "()Ljava/lang/String;", "")] get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCompanyName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The string is passed through exactly as Java returns it; this wrapper does no trimming
        /// or format checking.
        /// </summary>
        public string CountryCode {
            [global::Android.Runtime.Register ("getCountryCode", "()Ljava/lang/String;", "")] get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCountryCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string EmailAddress {
            [global::Android.Runtime.Register ("getEmailAddress", "()Ljava/lang/String;", "")] get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEmailAddress.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// This getter returns a JNI primitive rather than an object, so unlike the string getters
        /// there is no reference to release and no null case.
        /// </summary>
        public bool IsPostBox {
            [global::Android.Runtime.Register ("isPostBox", "()Z", "")] get {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isPostBox.()Z", this, null);
            }
        }

        public string Locality {
            [global::Android.Runtime.Register ("getLocality", "()Ljava/lang/String;", "")] get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getLocality.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string Name {
            [global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")] get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string PhoneNumber {
            [global::Android.Runtime.Register ("getPhoneNumber", "()Ljava/lang/String;", "")] get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPhoneNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string PostalCode {
            [global::Android.Runtime.Register ("getPostalCode", "()Ljava/lang/String;", "")] get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPostalCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string SortingCode {
            [global::Android.Runtime.Register ("getSortingCode", "()Ljava/lang/String;", "")] get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSortingCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads a UserAddress out of an Intent by calling the static Java fromIntent. A null
        /// intent is passed on as a Java null instead of being rejected here. Whatever Java
        /// returns, including null, is wrapped and returned.
        /// </summary>
        [global::Android.Runtime.Register ("fromIntent", "(Landroid/content/Intent;)Lcom/google/android/gms/tapandpay/issuer/UserAddress;", "")]
        public static unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress FromIntent (global::Android.Content.Intent p0)
        {
            const string __id = "fromIntent.(Landroid/content/Intent;)Lcom/google/android/gms/tapandpay/issuer/UserAddress;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // The cast to Java.Lang.Object reaches the Handle property. IntPtr.Zero is how JNI
                // represents null.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // This is a static call: _members supplies the class and the method ID, and no
                // instance is involved.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // GetObject reuses an existing managed peer for the handle when there is one, and
                // otherwise wraps the handle through the internal constructor. A zero handle
                // yields null.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the intent's wrapper reachable until the Java call returns. Without this,
                // the collector could finalize the wrapper and free its handle while Java is still
                // reading it.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Starting point for creating an address. It returns a Java builder wrapped as Builder, to
        /// be filled with the Set methods and finished with Build.
        /// </summary>
        [global::Android.Runtime.Register ("newBuilder", "()Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "")]
        public static global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder NewBuilder ()
        {
            const string __id = "newBuilder.()Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
            try {
                // Passes a null argument pointer because the Java method takes no parameters.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Writes the Java object into the parcel. The Java implementation decides the layout, and
        /// the CREATOR exposed above reads it back.
        /// </summary>
        [global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public override unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try {
                // Two slots are needed: the parcel handle and the flags.
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // ParcelableWriteFlags is a managed enum over Java's int flags, so it is cast back
                // to int for the JNI call.
                __args [1] = new JniArgumentValue ((int) p1);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the parcel wrapper alive for the whole call, as FromIntent does for the
                // intent.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Managed view of the Java builder. Unlike UserAddress it is not sealed, and its methods
        /// are virtual, with connector methods named in Register. A C# subclass can therefore
        /// override them, and Java calls on such an instance are routed into the overrides.
        /// </summary>
        [global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/UserAddress$Builder", DoNotGenerateAcw = true)]
        public class Builder : global::Java.Lang.Object
        {

            /// <summary>
            /// Each nested type keeps its own _members and class_ref, so these resolve the
            /// builder's Java class and not UserAddress.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wrapping constructor, used by the runtime and by subclasses when a Java builder
            /// already exists.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Separate member table for the builder class. All the method keys inside Builder are
            /// looked up here, not in the outer _members.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/issuer/UserAddress$Builder", typeof (global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder));

            /// <summary>
            /// Creates a new Java builder. The base call starts with no handle. If a handle is
            /// already attached when the body runs, the peer already has a Java object, so a second
            /// one is not created.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {

                    // Passing the runtime type means a managed subclass gets an instance of its
                    // own Java wrapper class instead of the plain builder class.
                    JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                    // The handle must be attached before FinishCreateInstance runs the Java
                    // constructor, so that any callback made during construction finds this
                    // managed peer.
                    SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            /// <summary>
            /// Delegate for the build callback, created on first use and then reused. Keeping it in
            /// a static field also keeps the delegate alive while native code may still call it.
            /// </summary>
            static Delegate cb_build;
#pragma warning disable 0169
            /// <summary>
            /// Named as the connector in the Register attribute on Build. The runtime calls it when
            /// registering native methods for a subclass that overrides Build.
            /// </summary>
            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
                return cb_build;
            }

            /// <summary>
            /// Entry point from Java when build runs on an instance backed by a managed subclass.
            /// It finds the managed peer and calls the virtual Build, so an override runs. The
            /// result goes back as a new local reference for Java to own.
            /// </summary>
            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                // Uses DoNotTransfer because the this-reference belongs to the JNI frame and must
                // not be released by the wrapper.
                global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // ToLocalJniHandle turns the managed result into a fresh local reference. A null
                // result becomes a zero handle, which Java sees as null.
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Build ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Finishes the builder into a UserAddress. For an instance that is exactly Builder the
            /// call dispatches virtually. For a managed subclass it is non-virtual, so base.Build()
            /// inside an override reaches the Java implementation instead of looping back through
            /// n_Build.
            /// </summary>
            [global::Android.Runtime.Register ("build", "()Lcom/google/android/gms/tapandpay/issuer/UserAddress;", "GetBuildHandler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress Build ()
            {
                const string __id = "build.()Lcom/google/android/gms/tapandpay/issuer/UserAddress;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The result is wrapped as UserAddress. TransferLocalRef releases the local
                    // reference once the wrapper holds its own.
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Same lazily cached delegate pattern as cb_build; each setter has its own field
            /// because JNI registers one native function per Java method.
            /// </summary>
            static Delegate cb_setAddress1_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetAddress1_Ljava_lang_String_Handler ()
            {
                if (cb_setAddress1_Ljava_lang_String_ == null)
                    cb_setAddress1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAddress1_Ljava_lang_String_);
                return cb_setAddress1_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed path for setAddress1. native_p0 is a jstring owned by the caller's
            /// frame, so GetString copies it with DoNotTransfer and leaves it for JNI to free. The
            /// returned builder goes back as a new local reference.
            /// </summary>
            static IntPtr n_SetAddress1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetAddress1 (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets address1 and returns a builder for chaining, as in
            /// NewBuilder().SetName("n").SetAddress1("a").Build(). The returned wrapper is whatever
            /// Java returns from setAddress1, looked up through GetObject.
            /// </summary>
            [global::Android.Runtime.Register ("setAddress1", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "GetSetAddress1_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder SetAddress1 (string p0)
            {
                const string __id = "setAddress1.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
                // Creates a Java string as a local reference. A null p0 becomes a zero handle, so
                // Java receives null.
                var native_p0 = JNIEnv.NewString (p0);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    // Virtual or non-virtual dispatch is chosen as described for Build, so an
                    // override can call base.SetAddress1 without recursion.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the argument's local reference even when the call throws. Without
                    // this, every setter call would leave a reference in the current frame, which
                    // adds up on threads that stay in managed code for a long time.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            static Delegate cb_setAddress2_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetAddress2_Ljava_lang_String_Handler ()
            {
                if (cb_setAddress2_Ljava_lang_String_ == null)
                    cb_setAddress2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAddress2_Ljava_lang_String_);
                return cb_setAddress2_Ljava_lang_String_;
            }

            /// <summary>
            /// Same steps as n_SetAddress1_Ljava_lang_String_, but forwarding to SetAddress2.
            /// </summary>
            static IntPtr n_SetAddress2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetAddress2 (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Apart from the method key, this setter follows SetAddress1 step for step, including
            /// freeing the argument reference in finally.
            /// </summary>
            [global::Android.Runtime.Register ("setAddress2", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "GetSetAddress2_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder SetAddress2 (string p0)
            {
                const string __id = "setAddress2.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
                var native_p0 = JNIEnv.NewString (p0);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            static Delegate cb_setAdministrativeArea_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetAdministrativeArea_Ljava_lang_String_Handler ()
            {
                if (cb_setAdministrativeArea_Ljava_lang_String_ == null)
                    cb_setAdministrativeArea_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdministrativeArea_Ljava_lang_String_);
                return cb_setAdministrativeArea_Ljava_lang_String_;
            }

            static IntPtr n_SetAdministrativeArea_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetAdministrativeArea (p0));
            }
#pragma warning restore 0169

            [global::Android.Runtime.Register ("setAdministrativeArea", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "GetSetAdministrativeArea_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder SetAdministrativeArea (string p0)
            {
                // The name part of each setter key must match the Java method exactly, because the
                // method ID is resolved from this string on the first call.
                const string __id = "setAdministrativeArea.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
                var native_p0 = JNIEnv.NewString (p0);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }


            /// <summary>
            /// Callback cache for setCountryCode; it is filled only when
            /// GetSetCountryCode_Ljava_lang_String_Handler is first called.
            /// </summary>
            static Delegate cb_setCountryCode_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetCountryCode_Ljava_lang_String_Handler ()
            {
                if (cb_setCountryCode_Ljava_lang_String_ == null)
                    cb_setCountryCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCountryCode_Ljava_lang_String_);
                return cb_setCountryCode_Ljava_lang_String_;
            }

            static IntPtr n_SetCountryCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetCountryCode (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the country code. The string goes to Java unchanged; this wrapper checks
            /// neither its length nor its case.
            /// </summary>
            [global::Android.Runtime.Register ("setCountryCode", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "GetSetCountryCode_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder SetCountryCode (string p0)
            {
                const string __id = "setCountryCode.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
                var native_p0 = JNIEnv.NewString (p0);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            static Delegate cb_setLocality_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetLocality_Ljava_lang_String_Handler ()
            {
                if (cb_setLocality_Ljava_lang_String_ == null)
                    cb_setLocality_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetLocality_Ljava_lang_String_);
                return cb_setLocality_Ljava_lang_String_;
            }

            static IntPtr n_SetLocality_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetLocality (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the locality with the same NewString, invoke, wrap and DeleteLocalRef sequence
            /// as the other setters.
            /// </summary>
            [global::Android.Runtime.Register ("setLocality", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "GetSetLocality_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder SetLocality (string p0)
            {
                const string __id = "setLocality.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
                var native_p0 = JNIEnv.NewString (p0);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetName_Ljava_lang_String_Handler ()
            {
                if (cb_setName_Ljava_lang_String_ == null)
                    cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetName_Ljava_lang_String_);
                return cb_setName_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-side calls to setName on a subclass instance arrive here and are forwarded to
            /// the virtual SetName.
            /// </summary>
            static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetName (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the name. As with every setter, passing null is forwarded to Java as null
            /// rather than rejected in managed code.
            /// </summary>
            [global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "GetSetName_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder SetName (string p0)
            {
                const string __id = "setName.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
                var native_p0 = JNIEnv.NewString (p0);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }


            static Delegate cb_setPhoneNumber_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetPhoneNumber_Ljava_lang_String_Handler ()
            {
                if (cb_setPhoneNumber_Ljava_lang_String_ == null)
                    cb_setPhoneNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPhoneNumber_Ljava_lang_String_);
                return cb_setPhoneNumber_Ljava_lang_String_;
            }

            static IntPtr n_SetPhoneNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetPhoneNumber (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the phone number; the value is passed as an opaque string with no parsing on
            /// the managed side.
            /// </summary>
            [global::Android.Runtime.Register ("setPhoneNumber", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "GetSetPhoneNumber_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder SetPhoneNumber (string p0)
            {
                const string __id = "setPhoneNumber.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
                var native_p0 = JNIEnv.NewString (p0);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            static Delegate cb_setPostalCode_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetPostalCode_Ljava_lang_String_Handler ()
            {
                if (cb_setPostalCode_Ljava_lang_String_ == null)
                    cb_setPostalCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPostalCode_Ljava_lang_String_);
                return cb_setPostalCode_Ljava_lang_String_;
            }

            static IntPtr n_SetPostalCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetPostalCode (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the postal code. It is the last builder setter in this class, and it shares the
            /// exact argument and cleanup handling of the ones above.
            /// </summary>
            [global::Android.Runtime.Register ("setPostalCode", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "GetSetPostalCode_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder SetPostalCode (string p0)
            {
                const string __id = "setPostalCode.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
                var native_p0 = JNIEnv.NewString (p0);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }



        }

    }
}

internal delegate IntPtr _JniMarshal_PPIL_L (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
/// <summary>
/// For example, LI_V here means one object reference and one int parameter, returning nothing.
/// </summary>
internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate void _JniMarshal_PPLLII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, int p3);
/// <summary>
/// LLILII_V decodes to reference, reference, int, reference, int, int, in that order, returning
/// void.
/// </summary>
internal delegate void _JniMarshal_PPLLILII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, IntPtr p3, int p4, int p5);
internal delegate void _JniMarshal_PPLLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2);
/// <summary>
/// Shape of every builder setter callback in this file: environment, this, and one string
/// reference, returning a builder reference.
/// </summary>
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// The Z parameter is marshaled as a managed bool.
/// </summary>
internal delegate IntPtr _JniMarshal_PPZ_L (IntPtr jnienv, IntPtr klass, bool p0);
/// <summary>
/// Shape of n_Build: only the environment and this, returning the reference of the built object.
/// </summary>
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
