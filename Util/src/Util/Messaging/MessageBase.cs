/*
 * Exposes thirty-three static fields of the Java class util/h/xy/dc/mb, each of JNI type
 * util/h/xy/ct/me, as CatalogEntry properties, and wraps Java objects of that class as
 * IBlockSource. The static getters all read through one JniPeerMembers table and return a managed
 * peer on each read, with nothing cached on the managed side. MessageBaseConsts repeats the
 * registration so the same statics can be reached under a second name. IBlockSourceInvoker
 * validates a handle's Java type, pins the object's runtime class as a global reference and
 * releases it on disposal.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Util.H.XY.CT;

namespace Util.Messaging
{
    /// <summary>
    /// With DoNotGenerateAcw no Java wrapper is produced for this type, so util/h/xy/dc/mb has to
    /// be present in the Java code at run time.
    /// </summary>
    [global::Android.Runtime.Register ("util/h/xy/dc/mb", DoNotGenerateAcw=true)]
    public abstract class MessageBase : Java.Lang.Object
    {
        /// <summary>
        /// Holds the JNI class and the field IDs for util/h/xy/dc/mb; each getter's key is looked
        /// up here when it is read.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/dc/mb", typeof(MessageBase));

        /// <summary>
        /// Slot numbers follow declaration order in this class only. The Java field is chosen
        /// solely by the name in Register and in the GetObjectValue key, and the two must agree.
        /// </summary>
        [Register ("ʳ")]
        static public CatalogEntry MessageSlot01 {
            get {
                // The key is the field name, a dot and the JNI type descriptor. A key that names
                // no field on the Java class makes the read throw rather than return null.
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ʳ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ʹ")]
        static public CatalogEntry MessageSlot02 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ʹ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Field ʻ here belongs to util/h/xy/dc/mb and is distinct from the field of the same name
        /// that DispatchSlot01 reads on util/h/xy/dd/b; equal names across the two classes do not
        /// mean equal values.
        /// </summary>
        [Register ("ʻ")]
        static public CatalogEntry MessageSlot03 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ʻ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ʼ")]
        static public CatalogEntry MessageSlot04 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ʼ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ʽ")]
        static public CatalogEntry MessageSlot05 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ʽ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Each read passes the returned local reference to GetObject with TransferLocalRef, so the
        /// wrapper owns and frees it, not the caller.
        /// </summary>
        [Register ("ʾ")]
        static public CatalogEntry MessageSlot06 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ʾ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ʿ")]
        static public CatalogEntry MessageSlot07 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ʿ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ˈ")]
        static public CatalogEntry MessageSlot08 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ˈ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ˉ")]
        static public CatalogEntry MessageSlot09 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ˉ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ˊ")]
        static public CatalogEntry MessageSlot10 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ˊ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ˋ")]
        static public CatalogEntry MessageSlot11 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ˋ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Nothing is stored in managed code, so each read of a slot reflects whatever the Java
        /// field holds at that moment.
        /// </summary>
        [Register ("ˌ")]
        static public CatalogEntry MessageSlot12 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ˌ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ˍ")]
        static public CatalogEntry MessageSlot13 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ˍ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ˎ")]
        static public CatalogEntry MessageSlot14 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ˎ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ˏ")]
        static public CatalogEntry MessageSlot15 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ˏ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ˑ")]
        static public CatalogEntry MessageSlot16 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ˑ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ͺ")]
        static public CatalogEntry MessageSlot17 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ͺ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ՙ")]
        static public CatalogEntry MessageSlot18 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ՙ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("י")]
        static public CatalogEntry MessageSlot19 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("י.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A Java field holding null yields a zero handle, and the getter then returns null instead
        /// of a wrapper.
        /// </summary>
        [Register ("ـ")]
        static public CatalogEntry MessageSlot20 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ـ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ٴ")]
        static public CatalogEntry MessageSlot21 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ٴ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ᐝ")]
        static public CatalogEntry MessageSlot22 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ᐝ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ᐧ")]
        static public CatalogEntry MessageSlot23 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ᐧ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ᐨ")]
        static public CatalogEntry MessageSlot24 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ᐨ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ᴵ")]
        static public CatalogEntry MessageSlot25 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ᴵ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ᵎ")]
        static public CatalogEntry MessageSlot26 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ᵎ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ᵔ")]
        static public CatalogEntry MessageSlot27 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ᵔ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ᵢ")]
        static public CatalogEntry MessageSlot28 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ᵢ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ι")]
        static public CatalogEntry MessageSlot29 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ι.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ﹳ")]
        static public CatalogEntry MessageSlot30 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ﹳ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ﹶ")]
        static public CatalogEntry MessageSlot31 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ﹶ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ﹺ")]
        static public CatalogEntry MessageSlot32 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ﹺ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Last of the thirty-three slots. Adding a slot means a new property whose Register name
        /// and key both match the Java field exactly.
        /// </summary>
        [Register ("ﾞ")]
        static public CatalogEntry MessageSlot33 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ﾞ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Internal, so derivation is limited to this assembly; the static slots are read without
        /// any instance.
        /// </summary>
        internal MessageBase ()
        {
        }
    }

    /// <summary>
    /// Registers util/h/xy/dc/mb a second time. Being abstract with a private constructor, it can
    /// never be instantiated or derived from and only offers the inherited statics under another
    /// type name.
    /// </summary>
    [global::Android.Runtime.Register ("util/h/xy/dc/mb", DoNotGenerateAcw=true)]
    public abstract class MessageBaseConsts : global::Util.Messaging.MessageBase
    {
        MessageBaseConsts ()
        {
        }
    }

    /// <summary>
    /// Invoker that lets a Java object of util/h/xy/dc/mb be used wherever IBlockSource is
    /// expected.
    /// </summary>
    [global::Android.Runtime.Register ("util/h/xy/dc/mb", DoNotGenerateAcw=true)]
    internal class IBlockSourceInvoker : global::Java.Lang.Object, IBlockSource {
        static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/dc/mb", typeof (IBlockSourceInvoker));

        /// <summary>
        /// Global reference to the wrapped object's runtime class, set once in the constructor and
        /// deleted and zeroed in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// The class looked up by name, which Validate uses for the instance-of test; it belongs to
        /// _members and is not freed here.
        /// </summary>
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
            // Gives the runtime class held in class_ref, not the class named in _members, as this
            // peer's threshold class.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns a peer for the handle as IBlockSource; the transfer flag decides whether the
        /// handle's reference is taken over.
        /// </summary>
        public static IBlockSource GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IBlockSource> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Checked before the base constructor sees the handle, so an object of another Java
            // class fails with an InvalidCastException that names its real class, and no peer is
            // made.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "util.h.xy.dc.mb"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing after the delete keeps a repeated Dispose from freeing the same global
            // reference twice; the base call then releases the wrapped object.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs as the base-call argument. Afterwards the object's class is obtained as a
        /// local reference and made global so it survives past this call, and the local reference
        /// is released at once.
        /// </summary>
        public IBlockSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
    }
}
