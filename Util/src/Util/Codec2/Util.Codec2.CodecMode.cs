/*
 * Wraps the Java enum util/h/xy/o/mb so that C# code can get its constants and pass them to
 * ByteCodec2.ProcessSixth. Each OptionNN property reads one static field of the Java enum through
 * the shared _members table and returns its managed peer. ValueOf and Values call the Java enum's
 * generated lookup methods. No values are cached on the managed side, so every access goes through
 * JNI.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Util.Codec2
{
    /// <summary>
    /// Binds this class to the Java enum util/h/xy/o/mb and does not generate a Java wrapper, so
    /// the enum must exist in the Java code.
    /// </summary>
    [global::Android.Runtime.Register ("util/h/xy/o/mb", DoNotGenerateAcw=true)]
    public sealed class CodecMode : global::Java.Lang.Enum
    {
        /// <summary>
        /// Lookup table for this enum class; the static field IDs used by the OptionNN properties
        /// are cached here under "name.type" keys.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/o/mb", typeof (CodecMode));

        /// <summary>
        /// Each of the fifteen OptionNN properties reads a different static field (ʻ through ι).
        /// The type part of the key, Lutil/h/xy/o/mb;, must match the field's declared type, or the
        /// field lookup fails.
        /// </summary>
        [global::Android.Runtime.Register ("ʻ")]
        public static global::Util.Codec2.CodecMode Option01 {
            get {
                const string __id = "ʻ.Lutil/h/xy/o/mb;";

                // Reads the field value as a JNI local reference to the Java enum constant.
                var __v = _members.StaticFields.GetObjectValue (__id);
                // Turns the handle into a CodecMode peer; TransferLocalRef lets GetObject release
                // the local reference after wrapping it.
                return global::Java.Lang.Object.GetObject<global::Util.Codec2.CodecMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads the Java static field ʼ on each access; the result is not cached here.
        /// </summary>
        [global::Android.Runtime.Register ("ʼ")]
        public static global::Util.Codec2.CodecMode Option02 {
            get {
                const string __id = "ʼ.Lutil/h/xy/o/mb;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Util.Codec2.CodecMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("ʽ")]
        public static global::Util.Codec2.CodecMode Option03 {
            get {
                const string __id = "ʽ.Lutil/h/xy/o/mb;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Util.Codec2.CodecMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads field ʾ; these properties have no setters, matching read-only Java enum constants.
        /// </summary>
        [global::Android.Runtime.Register ("ʾ")]
        public static global::Util.Codec2.CodecMode Option04 {
            get {
                const string __id = "ʾ.Lutil/h/xy/o/mb;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Util.Codec2.CodecMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("ʿ")]
        public static global::Util.Codec2.CodecMode Option05 {
            get {
                const string __id = "ʿ.Lutil/h/xy/o/mb;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Util.Codec2.CodecMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("ˈ")]
        public static global::Util.Codec2.CodecMode Option06 {
            get {
                const string __id = "ˈ.Lutil/h/xy/o/mb;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Util.Codec2.CodecMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("ˉ")]
        public static global::Util.Codec2.CodecMode Option07 {
            get {
                const string __id = "ˉ.Lutil/h/xy/o/mb;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Util.Codec2.CodecMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads field ˊ; this field name also appears as a method name in ByteCodec2, but the two
        /// are unrelated members of different Java classes.
        /// </summary>
        [global::Android.Runtime.Register ("ˊ")]
        public static global::Util.Codec2.CodecMode Option08 {
            get {
                const string __id = "ˊ.Lutil/h/xy/o/mb;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Util.Codec2.CodecMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("ˋ")]
        public static global::Util.Codec2.CodecMode Option09 {
            get {
                const string __id = "ˋ.Lutil/h/xy/o/mb;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Util.Codec2.CodecMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("ˌ")]
        public static global::Util.Codec2.CodecMode Option10 {
            get {
                const string __id = "ˌ.Lutil/h/xy/o/mb;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Util.Codec2.CodecMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("ˎ")]
        public static global::Util.Codec2.CodecMode Option11 {
            get {
                const string __id = "ˎ.Lutil/h/xy/o/mb;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Util.Codec2.CodecMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads field ˏ.
        /// </summary>
        [global::Android.Runtime.Register ("ˏ")]
        public static global::Util.Codec2.CodecMode Option12 {
            get {
                const string __id = "ˏ.Lutil/h/xy/o/mb;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Util.Codec2.CodecMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("ͺ")]
        public static global::Util.Codec2.CodecMode Option13 {
            get {
                const string __id = "ͺ.Lutil/h/xy/o/mb;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Util.Codec2.CodecMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("ᐝ")]
        public static global::Util.Codec2.CodecMode Option14 {
            get {
                const string __id = "ᐝ.Lutil/h/xy/o/mb;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Util.Codec2.CodecMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads field ι, the last of the fifteen constants that are bound here.
        /// </summary>
        [global::Android.Runtime.Register ("ι")]
        public static global::Util.Codec2.CodecMode Option15 {
            get {
                const string __id = "ι.Lutil/h/xy/o/mb;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Util.Codec2.CodecMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// JNI handle of the enum's Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returns the enum's own lookup table so that inherited Java.Lang.Enum members resolve
            // against util/h/xy/o/mb.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only constructor, and it is internal: managed code cannot make new enum values and
        /// can only wrap Java constants that already exist.
        /// </summary>
        internal CodecMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Looks up a constant by its exact Java name. A name that no constant has makes the Java
        /// valueOf throw, and that exception propagates out of InvokeObjectMethod.
        /// </summary>
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/o/mb;", "")]
        public static unsafe global::Util.Codec2.CodecMode ValueOf (string p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lutil/h/xy/o/mb;";
            // Creates a Java string holding p0; the finally block deletes this local reference
            // whether or not the call succeeds.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Wraps the returned constant, releasing the local reference after lookup.
                return global::Java.Lang.Object.GetObject<global::Util.Codec2.CodecMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Calls the Java enum's values(), which returns a new array of all constants in
        /// declaration order. GetArray converts it into a managed CodecMode[] of peers.
        /// </summary>
        [global::Android.Runtime.Register ("values", "()[Lutil/h/xy/o/mb;", "")]
        public static unsafe global::Util.Codec2.CodecMode[] Values ()
        {
            const string __id = "values.()[Lutil/h/xy/o/mb;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (global::Util.Codec2.CodecMode[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Util.Codec2.CodecMode));
        }
    }
}
