/*
 * Exposes, as static C# methods, a set of static Java methods that take zero, one or two byte
 * arrays (or one CodecMode) and return a byte array. Every call goes through the shared _members
 * table: the Java method is found by a "name.signature" key, arguments are packed into a stack
 * buffer of JNI values, and the returned Java array is copied into a new managed byte[]. Managed
 * input arrays are copied into fresh Java arrays before the call and copied back afterwards, so
 * any change the Java side makes to an input shows up in the caller's array. No instance state is
 * used, and the methods can be called in any order.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Util.Codec2
{
    /// <summary>
    /// Binds this class to the Java class util/h/xy/o/a. DoNotGenerateAcw tells the build not to
    /// emit a Java wrapper class, so the Java class must already exist at runtime.
    /// </summary>
    [global::Android.Runtime.Register("util/h/xy/o/a", DoNotGenerateAcw = true)]
    public sealed class ByteCodec2 : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared per-class JNI lookup table: it resolves the Java class once and caches method and
        /// field IDs under keys such as "ʻ.()[B", which every member below passes in.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/o/a", typeof (ByteCodec2));

        /// <summary>
        /// JNI handle of the Java class itself, taken from the cached peer type rather than looked
        /// up again.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
        /// Wraps a Java object that already exists; transfer decides whether this peer takes over,
        /// copies or ignores the caller's reference.
        /// </summary>
        internal ByteCodec2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe ByteCodec2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle can already be set here when the Java side created the object and this
            // managed peer is being attached to it; allocating again would make a second,
            // unrelated Java object.
            if (Handle != IntPtr.Zero)
                return;

            // Allocation and construction are split: the Java object is allocated first, its local
            // reference is handed to SetHandle (which takes ownership and releases it), and only
            // then does FinishCreateInstance run the Java no-argument constructor on the already
            // bound object.
            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Calls the static Java method ʻ with no arguments; the key on the next line must match
        /// the Register name and signature exactly or the method lookup fails.
        /// </summary>
        [global::Android.Runtime.Register ("ʻ", "()[B", "")]
        public static unsafe byte[] ProcessFirst ()
        {
            const string __id = "ʻ.()[B";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray copies the Java byte[] into a new managed array, and TransferLocalRef lets
            // it free the local reference to the returned Java array once the copy is done.
            return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// One-array overload of ʻ. For example, with p0 = {1, 2, 3}, a 3-element Java array is
        /// created from it; if the Java method writes 9 into index 0, p0 is {9, 2, 3} after the
        /// call, and the result is a separate array.
        /// </summary>
        [global::Android.Runtime.Register ("ʻ", "([B)[B", "")]
        public static unsafe byte[] ProcessFirst (byte[] p0)
        {
            const string __id = "ʻ.([B)[B";
            // Copies p0 into a new Java array before the try block, so the finally block can rely
            // on native_p0 being set.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                // The argument buffer lives on the stack and is released when the method returns,
                // so nothing needs freeing here.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // When p0 is null, both the copy-back and the DeleteLocalRef are skipped; the two
                // are tied together under this single check.
                if (p0 != null) {
                    // Copies the Java array back into p0 even when the call threw, which keeps the
                    // caller's array in step with whatever the Java side had written before
                    // failing.
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }

                // Keeps p0 reachable until the native call and the copy-back are finished.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Calls the static Java method ʼ with no arguments and returns a copy of its result.
        /// </summary>
        [global::Android.Runtime.Register ("ʼ", "()[B", "")]
        public static unsafe byte[] ProcessSecond ()
        {
            const string __id = "ʼ.()[B";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// One-array overload of ʼ; the marshaling, copy-back and null handling match the ʻ
        /// overload above.
        /// </summary>
        [global::Android.Runtime.Register ("ʼ", "([B)[B", "")]
        public static unsafe byte[] ProcessSecond (byte[] p0)
        {
            const string __id = "ʼ.([B)[B";
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }

                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Calls ʽ, which has only this no-argument form in this binding.
        /// </summary>
        [global::Android.Runtime.Register ("ʽ", "()[B", "")]
        public static unsafe byte[] ProcessThird ()
        {
            const string __id = "ʽ.()[B";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Calls the static Java method ˊ with no arguments.
        /// </summary>
        [global::Android.Runtime.Register ("ˊ", "()[B", "")]
        public static unsafe byte[] ProcessFourth ()
        {
            const string __id = "ˊ.()[B";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// One-array overload of ˊ; p0 is copied in, then copied back after the call.
        /// </summary>
        [global::Android.Runtime.Register ("ˊ", "([B)[B", "")]
        public static unsafe byte[] ProcessFourth (byte[] p0)
        {
            const string __id = "ˊ.([B)[B";
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }

                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Two-array overload of ˊ. Each array gets its own Java copy; after the call, p0 is copied
        /// back first and then p1, and each copy-back is skipped independently when that argument
        /// is null.
        /// </summary>
        [global::Android.Runtime.Register ("ˊ", "([B[B)[B", "")]
        public static unsafe byte[] ProcessFourth (byte[] p0, byte[] p1)
        {
            const string __id = "ˊ.([B[B)[B";
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            // Both Java arrays are created before the try block, in argument order.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
            try {
                // The order of the two argument slots must follow the ([B[B) signature: slot 0 is
                // p0 and slot 1 is p1.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }

                if (p1 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                }

                // Both inputs are kept alive until after their copy-backs.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Calls the static Java method ˋ with no arguments.
        /// </summary>
        [global::Android.Runtime.Register ("ˋ", "()[B", "")]
        public static unsafe byte[] ProcessFifth ()
        {
            const string __id = "ˋ.()[B";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// One-array overload of ˋ, marshaled the same way as the other one-array calls.
        /// </summary>
        [global::Android.Runtime.Register ("ˋ", "([B)[B", "")]
        public static unsafe byte[] ProcessFifth (byte[] p0)
        {
            const string __id = "ˋ.([B)[B";
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }

                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Two-array overload of ˋ; both arrays are copied in before the call and copied back
        /// separately afterwards.
        /// </summary>
        [global::Android.Runtime.Register ("ˋ", "([B[B)[B", "")]
        public static unsafe byte[] ProcessFifth (byte[] p0, byte[] p1)
        {
            const string __id = "ˋ.([B[B)[B";
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }

                if (p1 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                }

                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Calls the static Java method ˎ with no arguments.
        /// </summary>
        [global::Android.Runtime.Register ("ˎ", "()[B", "")]
        public static unsafe byte[] ProcessSixth ()
        {
            const string __id = "ˎ.()[B";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// One-array overload of ˎ.
        /// </summary>
        [global::Android.Runtime.Register ("ˎ", "([B)[B", "")]
        public static unsafe byte[] ProcessSixth (byte[] p0)
        {
            const string __id = "ˎ.([B)[B";
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }

                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Overload of ˎ that takes a CodecMode constant. The enum's existing Java handle is passed
        /// as it is, with no copy and no copy-back, and a null p0 is sent to Java as null.
        /// </summary>
        [global::Android.Runtime.Register ("ˎ", "(Lutil/h/xy/o/mb;)[B", "")]
        public static unsafe byte[] ProcessSixth (global::Util.Codec2.CodecMode p0)
        {
            const string __id = "ˎ.(Lutil/h/xy/o/mb;)[B";
            // There is no local reference to release here, so the finally block only needs the
            // KeepAlive.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Keeps the CodecMode peer alive so that its handle stays valid for the whole JNI
                // call.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Calls the static Java method ˏ with no arguments.
        /// </summary>
        [global::Android.Runtime.Register ("ˏ", "()[B", "")]
        public static unsafe byte[] ProcessSeventh ()
        {
            const string __id = "ˏ.()[B";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// One-array overload of ˏ.
        /// </summary>
        [global::Android.Runtime.Register ("ˏ", "([B)[B", "")]
        public static unsafe byte[] ProcessSeventh (byte[] p0)
        {
            const string __id = "ˏ.([B)[B";
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }

                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Two-array overload of ˏ; the two inputs are marshaled and copied back in argument order.
        /// </summary>
        [global::Android.Runtime.Register ("ˏ", "([B[B)[B", "")]
        public static unsafe byte[] ProcessSeventh (byte[] p0, byte[] p1)
        {
            const string __id = "ˏ.([B[B)[B";
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }

                if (p1 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                }

                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Calls the static Java method ͺ with no arguments.
        /// </summary>
        [global::Android.Runtime.Register ("ͺ", "()[B", "")]
        public static unsafe byte[] ProcessEighth ()
        {
            const string __id = "ͺ.()[B";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// One-array overload of ͺ.
        /// </summary>
        [global::Android.Runtime.Register ("ͺ", "([B)[B", "")]
        public static unsafe byte[] ProcessEighth (byte[] p0)
        {
            const string __id = "ͺ.([B)[B";
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }

                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Calls the static Java method ᐝ with no arguments.
        /// </summary>
        [global::Android.Runtime.Register ("ᐝ", "()[B", "")]
        public static unsafe byte[] ProcessNinth ()
        {
            const string __id = "ᐝ.()[B";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// One-array overload of ᐝ.
        /// </summary>
        [global::Android.Runtime.Register ("ᐝ", "([B)[B", "")]
        public static unsafe byte[] ProcessNinth (byte[] p0)
        {
            const string __id = "ᐝ.([B)[B";
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }

                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Two-array overload of ᐝ; null handling is per argument.
        /// </summary>
        [global::Android.Runtime.Register ("ᐝ", "([B[B)[B", "")]
        public static unsafe byte[] ProcessNinth (byte[] p0, byte[] p1)
        {
            const string __id = "ᐝ.([B[B)[B";
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }

                if (p1 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                }

                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Calls the static Java method ι with no arguments.
        /// </summary>
        [global::Android.Runtime.Register ("ι", "()[B", "")]
        public static unsafe byte[] ProcessTenth ()
        {
            const string __id = "ι.()[B";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// One-array overload of ι, the last of these method families; it marshals its argument the
        /// same way as the others.
        /// </summary>
        [global::Android.Runtime.Register ("ι", "([B)[B", "")]
        public static unsafe byte[] ProcessTenth (byte[] p0)
        {
            const string __id = "ι.([B)[B";
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }

                global::System.GC.KeepAlive (p0);
            }
        }
    }
}
