/*
 * Binds a second Java class with the same peer pattern as BufferListener: a static _members table,
 * a Handle set by one of two constructors, and public methods that each forward one call by JNI
 * name and signature. Integer arguments go by value in a one-slot stack buffer. Array arguments
 * take a copy-in, call, copy-back route, so the caller sees any changes the Java side makes.
 * Returned arrays and ints come straight from the Java object, and no state is kept on the managed
 * side apart from the handle.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Util.Bindings.Listeners
{
    /// <summary>
    /// DoNotGenerateAcw binds to the existing Java class rather than generating a Java wrapper for
    /// this type.
    /// </summary>
    [Android.Runtime.Register("util/h/xy/af/mb", DoNotGenerateAcw = true)]
    public sealed class StreamListener : Java.Lang.Object
    {
        /// <summary>
        /// Looked up once per type and shared by every StreamListener instance.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("util/h/xy/af/mb", typeof(StreamListener));

        /// <summary>
        /// Java class handle, not an instance handle.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Hands the base class this type's member table so lookups resolve against the right Java
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
        /// <summary>
        /// Marks the Java class where this binding's method lookups stop.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Managed counterpart of ThresholdClass.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Runtime entry point for wrapping a Java reference that already exists; transfer decides
        /// who owns it.
        /// </summary>
        internal StreamListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='util.h.xy.af']/class[@name='mb']/constructor[@name='mb' and count(parameter)=0]"
        [Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe StreamListener() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the runtime has already attached a Java object during
            // activation.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object, adopts its local reference as Handle, then runs the Java
            // no-argument constructor; the order matters because the constructor call needs this
            // peer's handle.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Android.Runtime.Register("ʼ", "()V", "")]
        public unsafe void End()
        {
            // Virtual dispatch: the runtime Java class's implementation runs.
            _members.InstanceMethods.InvokeAbstractVoidMethod("ʼ.()V", this, null);
        }

        [Android.Runtime.Register("ʽ", "()[I", "")]
        public unsafe int[] ReadInts()
        {
            JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("ʽ.()[I", this, null);
            // GetArray copies the Java int[] into a managed array and releases the local
            // reference.
            return (int[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(int));
        }

        /// <summary>
        /// Apply is overloaded on the Java side too; signature (I)V picks the int version.
        /// </summary>
        [Android.Runtime.Register("ˊ", "(I)V", "")]
        public unsafe void Apply(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod("ˊ.(I)V", this, __args);
        }

        /// <summary>
        /// The ([I)V signature picks this array overload; the array is copied in and its Java
        /// contents copied back afterward.
        /// </summary>
        [Android.Runtime.Register("ˊ", "([I)V", "")]
        public unsafe void Apply(int[] p0)
        {
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeAbstractVoidMethod("ˊ.([I)V", this, __args);
            }
            finally
            {
                // Copy-back and release happen only for a non-null array, even when the call
                // throws.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                // Keeps the array alive until the native call and copy-back are done.
                GC.KeepAlive(p0);
            }
        }

        [Android.Runtime.Register("ˋ", "()[B", "")]
        public unsafe byte[] ReadBytes()
        {
            // The Java byte[] is copied into a new managed array and its local reference released.
            JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("ˋ.()[B", this, null);
            return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// Same name ˋ as ReadBytes and Select; only the ([B)V signature separates them.
        /// </summary>
        [Android.Runtime.Register("ˋ", "([B)V", "")]
        public unsafe void Write(byte[] p0)
        {
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeAbstractVoidMethod("ˋ.([B)V", this, __args);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Integer argument passed by value; nothing comes back.
        /// </summary>
        [Android.Runtime.Register("ˋ", "(I)V", "")]
        public unsafe void Select(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod("ˋ.(I)V", this, __args);
        }

        [Android.Runtime.Register("ˎ", "(I)V", "")]
        public unsafe void Seek(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod("ˎ.(I)V", this, __args);
        }

        /// <summary>
        /// Copy-in, call, copy-back pattern as in Write, aimed at a different Java method.
        /// </summary>
        [Android.Runtime.Register("ˏ", "([B)V", "")]
        public unsafe void Push(byte[] p0)
        {
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeAbstractVoidMethod("ˏ.([B)V", this, __args);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Shares the Java name ˏ with Push; (I)V selects this one.
        /// </summary>
        [Android.Runtime.Register("ˏ", "(I)V", "")]
        public unsafe void Pause(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod("ˏ.(I)V", this, __args);
        }

        [Android.Runtime.Register("ͺ", "()I", "")]
        public unsafe int Current()
        {
            // Returns the Java int result directly, with no conversion.
            return _members.InstanceMethods.InvokeAbstractInt32Method("ͺ.()I", this, null);
        }

        [Android.Runtime.Register("ᐝ", "(I)V", "")]
        public unsafe void Resize(int p0)
        {
            // Last of the int-argument forwards, each built the same way with a single stack slot.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod("ᐝ.(I)V", this, __args);
        }
    }
}
