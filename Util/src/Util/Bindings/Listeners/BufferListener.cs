/*
 * Wraps a Java class as a sealed managed peer: each public method forwards to the Java object
 * behind Handle by JNI name and signature, and no logic runs on the managed side. All calls go
 * through the shared static _members table, which looks up the Java class and its method IDs. A
 * Handle must exist before any method is called; the public constructor creates a new Java
 * instance and the internal one wraps an existing reference. Array arguments are copied into new
 * Java arrays and copied back after the call, and returned arrays arrive as managed copies.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Util.Bindings.Listeners
{
    /// <summary>
    /// DoNotGenerateAcw stops a Java callable wrapper from being generated, so this type only wraps
    /// the existing Java class named here and cannot be subclassed from Java.
    /// </summary>
    [Android.Runtime.Register("util/h/xy/af/mc", DoNotGenerateAcw = true)]
    public sealed class BufferListener : Java.Lang.Object
    {
        /// <summary>
        /// Static and shared by every instance, so the class and method lookups happen once per
        /// type rather than once per object.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("util/h/xy/af/mc", typeof(BufferListener));

        /// <summary>
        /// Handle of the Java class itself, not of any instance, for code that needs the class
        /// reference directly.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Returning the static table lets the Java.Lang.Object base find this type's members
        /// instead of its own.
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
        /// ThresholdClass and ThresholdType tell the base class which Java class and managed type
        /// this binding stops at.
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
        /// Used by the runtime when a Java object comes back from a call; transfer says whether
        /// this peer takes over or copies the reference.
        /// </summary>
        internal BufferListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='util.h.xy.af']/class[@name='mc']/constructor[@name='mc' and count(parameter)=0]"
        [Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe BufferListener() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Handle already set here means the instance is being activated for an existing Java
            // object, so creating a second one must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Creation is split into three steps: allocate the Java object, take ownership of its
            // local reference, then run its no-argument constructor.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Android.Runtime.Register("ʻ", "()V", "")]
        public unsafe void Open()
        {
            // Abstract invocation dispatches virtually, so the override in the object's runtime
            // Java class is the one that runs.
            _members.InstanceMethods.InvokeAbstractVoidMethod("ʻ.()V", this, null);
        }

        [Android.Runtime.Register("ʼ", "()[I", "")]
        public unsafe int[] ReadInts()
        {
            JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("ʼ.()[I", this, null);
            // TransferLocalRef lets GetArray release the JNI local reference once the Java int[]
            // has been copied into a new managed array.
            return (int[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(int));
        }

        [Android.Runtime.Register("ʽ", "()I", "")]
        public unsafe int Status()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method("ʽ.()I", this, null);
        }

        /// <summary>
        /// The byte array makes a round trip: NewArray copies it into Java, the call runs, and the
        /// finally block copies the Java contents back, so any changes the Java method makes reach
        /// the caller's array.
        /// </summary>
        [Android.Runtime.Register("ˊ", "([B)V", "")]
        public unsafe void Write(byte[] p0)
        {
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                // One argument slot on the stack, valid only for the duration of this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeAbstractVoidMethod("ˊ.([B)V", this, __args);
            }
            finally
            {
                // The copy-back and release run only for a non-null array, and they run even when
                // the Java call throws.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                // Keeps the managed array reachable until the Java call and copy-back have
                // finished.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Shares its Java name with Write; the JNI signature (I)V is what selects this method
        /// instead.
        /// </summary>
        [Android.Runtime.Register("ˊ", "(I)V", "")]
        public unsafe void Select(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod("ˊ.(I)V", this, __args);
        }

        /// <summary>
        /// Passes the int by value; nothing is copied back.
        /// </summary>
        [Android.Runtime.Register("ˋ", "(I)V", "")]
        public unsafe void Seek(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod("ˋ.(I)V", this, __args);
        }

        [Android.Runtime.Register("ˎ", "(I)V", "")]
        public unsafe void Skip(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod("ˎ.(I)V", this, __args);
        }

        /// <summary>
        /// Same copy-and-release pattern as ReadInts, for a Java byte[].
        /// </summary>
        [Android.Runtime.Register("ˏ", "()[B", "")]
        public unsafe byte[] ReadBytes()
        {
            JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("ˏ.()[B", this, null);
            return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// Java name ˏ is bound three times here, with signatures ()[B, (I)V and ([I)V.
        /// </summary>
        [Android.Runtime.Register("ˏ", "(I)V", "")]
        public unsafe void Tune(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod("ˏ.(I)V", this, __args);
        }

        /// <summary>
        /// Same round trip as Write, but with an int array, so the caller's array may hold new
        /// values afterward.
        /// </summary>
        [Android.Runtime.Register("ˏ", "([I)V", "")]
        public unsafe void Load(int[] p0)
        {
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeAbstractVoidMethod("ˏ.([I)V", this, __args);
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
        /// Copy-in, call, copy-back pattern as in Write, bound to a different Java method.
        /// </summary>
        [Android.Runtime.Register("ᐝ", "([B)V", "")]
        public unsafe void Append(byte[] p0)
        {
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeAbstractVoidMethod("ᐝ.([B)V", this, __args);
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
        /// Shares the Java name ᐝ with Append; the (I)V signature tells them apart.
        /// </summary>
        [Android.Runtime.Register("ᐝ", "(I)V", "")]
        public unsafe void Rate(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod("ᐝ.(I)V", this, __args);
        }
    }
}
