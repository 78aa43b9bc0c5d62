/*
 * Gives managed code read access to twelve static fields of the Java class util/h/xy/dd/b, each of
 * JNI type util/h/xy/ct/me and returned as CatalogEntry, and wraps Java objects of that class as
 * IByteTransform. All getters read through one shared JniPeerMembers table and fetch the field
 * anew on each call. DispatchBaseConsts only re-exposes those statics. IByteTransformInvoker
 * checks a handle's Java type before wrapping it and holds the object's runtime class as a global
 * reference until it is disposed.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Util.H.XY.CT;

namespace Util.H.XY.DD
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper is emitted for this type, so util/h/xy/dd/b must
    /// already exist in the Java code.
    /// </summary>
    [global::Android.Runtime.Register ("util/h/xy/dd/b", DoNotGenerateAcw=true)]
    public abstract class DispatchBase : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/dd/b", typeof(DispatchBase));

        /// <summary>
        /// The Java field is picked only by the name in Register and in the GetObjectValue key, and
        /// the two must agree; the property name itself can change freely.
        /// </summary>
        [Register ("ʻ")]
        static public CatalogEntry DispatchSlot01 {
            get {
                // The key is the field name, a dot and the JNI type descriptor. The local
                // reference that is read is handed to the wrapper with TransferLocalRef, so
                // callers never free it.
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ʻ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ʼ")]
        static public CatalogEntry DispatchSlot02 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ʼ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ʽ")]
        static public CatalogEntry DispatchSlot03 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ʽ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ˈ")]
        static public CatalogEntry DispatchSlot04 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ˈ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ˉ")]
        static public CatalogEntry DispatchSlot05 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ˉ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ˊ")]
        static public CatalogEntry DispatchSlot06 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ˊ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ˋ")]
        static public CatalogEntry DispatchSlot07 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ˋ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ˎ")]
        static public CatalogEntry DispatchSlot08 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ˎ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ˏ")]
        static public CatalogEntry DispatchSlot09 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ˏ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ͺ")]
        static public CatalogEntry DispatchSlot10 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ͺ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ᐝ")]
        static public CatalogEntry DispatchSlot11 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ᐝ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ι")]
        static public CatalogEntry DispatchSlot12 {
            get {
                return Java.Lang.Object.GetObject<CatalogEntry> (_members.StaticFields.GetObjectValue ("ι.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Internal, so only this assembly can derive from the class; the slots need no instance.
        /// </summary>
        internal DispatchBase ()
        {
        }
    }

    /// <summary>
    /// Abstract with a private constructor, so it can be neither instantiated nor derived from; it
    /// only re-exposes the inherited slots under a second type name.
    /// </summary>
    [global::Android.Runtime.Register ("util/h/xy/dd/b", DoNotGenerateAcw=true)]
    public abstract class DispatchBaseConsts : global::Util.H.XY.DD.DispatchBase
    {
        DispatchBaseConsts ()
        {
        }
    }

    /// <summary>
    /// Lets a Java object of util/h/xy/dd/b be used through IByteTransform.
    /// </summary>
    [global::Android.Runtime.Register ("util/h/xy/dd/b", DoNotGenerateAcw=true)]
    internal class IByteTransformInvoker : global::Java.Lang.Object, IByteTransform {
        static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/dd/b", typeof (IByteTransformInvoker));

        /// <summary>
        /// Global reference to the wrapped object's runtime class, created in the constructor and
        /// deleted and zeroed in Dispose.
        /// </summary>
        IntPtr class_ref;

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
            // Reports that runtime class, not the class named in _members, as this peer's
            // threshold class.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static IByteTransform GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IByteTransform> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Runs before the base constructor takes the handle, so an object of another Java
            // class is rejected with an InvalidCastException naming its real class.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "util.h.xy.dd.b"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing after the delete stops a repeated Dispose from freeing the same global
            // reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// After validation, the object's class comes back as a local reference and is promoted to
        /// a global one that outlives this call. The local reference is then released at once.
        /// </summary>
        public IByteTransformInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
    }
}
