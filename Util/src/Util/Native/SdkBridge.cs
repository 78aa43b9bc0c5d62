using Android.Runtime;
using Java.Interop;
using System;

namespace Util.Native {
    /// <summary>
    /// Managed peer for the Java class util/m/ma. With DoNotGenerateAcw set, no Java wrapper class
    /// is produced for this type, so util.m.ma must already exist in the app's Java code or every
    /// member lookup fails at run time.
    /// </summary>
    [Register("util/m/ma", DoNotGenerateAcw = true)]
    public class SdkBridge : Java.Lang.Object {
        /// <summary>
        /// Every JNI lookup goes through _members and is keyed by a "name.signature" string such as
        /// "a1.([B)[B" (takes byte[], returns byte[]). Each string must match the Java descriptor
        /// exactly. A mismatch compiles, and only fails when that member is first called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("util/m/ma", typeof(SdkBridge));
        /// <summary>
        /// A C# const is copied into every assembly that uses it, so changing the value here does
        /// not update already-built callers. Register only maps the name to the Java field
        /// LOG_ENABLED.
        /// </summary>
        [Register("LOG_ENABLED")]
        public const bool LogEnabled = true;
        [Register("STEP_ENDED")]
        public const string StepEnded = " ended";
        [Register("STEP_LOAD_SO_FILE")]
        public const string StepLoadSoFile = "INIT_RENDAREN_SDK:Load SO File:";
        [Register("SD")]
        public static bool SdkDebugEnabled {
            // Reads Java static field "SD" (descriptor Z, boolean) on every access, never a cached
            // copy. It reflects any change the Java side makes.
            get { return _members.StaticFields.GetBooleanValue ("SD.Z"); }
            // Writes the Java static field directly, so Java code sees the new value on its next
            // read. Being static, it affects every instance.
            set { _members.StaticFields.SetValue ("SD.Z", value); }
        }
        [Register("STEP_STARTED")]
        public const string StepStarted = " started";
        [Register("SUB_STEP_MA_FILE")]
        public const string SubStepMaFile = "ma:";
        [Register("TAG")]
        public const string Tag = "INIT_RENDAREN_SDK";
        /// <summary>
        /// JNI class handle for util.m.ma, resolved once through _members and shared with
        /// ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref {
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
            // The base class compares this with the runtime class to decide whether a call targets
            // exactly this type.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Pairs with ThresholdClass. A managed subclass sees a different type here.
            get { return _members.ManagedPeerType; }
        }
        /// <summary>
        /// Used by the runtime to wrap an existing Java object. transfer says whether this peer
        /// takes ownership of javaReference.
        /// </summary>
        protected SdkBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        // Metadata.xml XPath constructor reference: path="/api/package[@name='util.m']/class[@name='ma']/constructor[@name='ma' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe SdkBridge () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When the runtime builds this peer for a Java object that already exists, the handle
            // is already set. Creating a second Java instance here would orphan one of the two.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed so that a managed subclass gets a Java object of its own Java
            // type, not plain util.m.ma.
            var o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle is set before the Java constructor runs, so a callback from that
            // constructor can find this peer. TransferLocalRef turns the local reference into one
            // owned by this object.
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor "()V" on the instance set up above.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='a1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("a1", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentA (byte[] p0)
        {
            // Forwards to Java "a1". p0 is copied into a temporary Java array, and the Java result
            // comes back as a new managed array.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                // The argument block lives on the stack, so it needs no cleanup. Its length must
                // equal the Java parameter count.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                // A nonvirtual call always runs util.m.ma's own a1, even on an instance of a Java
                // subclass that overrides it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("a1.([B)[B", this, __args);
                // GetArray copies the Java result into a new managed array, and TransferLocalRef
                // makes it free the returned local reference. The caller therefore gets an array
                // separate from p0, even when the Java side returned its own argument.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // This runs in finally, so the copy-back and release also happen when the Java
                // call throws. A null p0 skips both steps, because no Java array was made from it.
                if (p0 != null) {
                    // Copies the Java array's contents back into p0, so in-place changes made by
                    // the Java method reach the caller. For example, if p0 is {1,2,3,4} and the
                    // Java side sets element 0 to 9, p0 reads {9,2,3,4} afterwards. The copy costs
                    // a full pass over p0 even when nothing changed.
                    JNIEnv.CopyArray (__a0, p0);
                    // Must come after CopyArray, since the handle is invalid once deleted.
                    // Releasing it here keeps repeated calls from filling the JNI local reference
                    // table.
                    JNIEnv.DeleteLocalRef (__a0);
                }
                // Keeps p0 reachable until the call and copy-back have finished.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='aa' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='byte[]']]"
        [Register ("aa", "(Landroid/content/Context;[B)J", "")]
        public unsafe long ComputeLengthWithContext (global::Android.Content.Context p0, byte[] p1)
        {
            // Forwards to Java "aa" with a Context and a byte array. Only the array gets a
            // temporary Java copy; the Context is passed by its existing handle.
            var __a1 = JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null Context is passed to Java as a null reference, not rejected here. The
                // cast is only there to reach Handle.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (__a1);
                // Returns the Java long from "aa" unchanged. p1 is copied back exactly as in the
                // single-array methods.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("aa.(Landroid/content/Context;[B)J", this, __args);
                return __rm;
            } finally {
                // Keeps the Context peer alive so its handle stays valid through the call.
                GC.KeepAlive (p0);
                if (p1 != null) {
                    JNIEnv.CopyArray (__a1, p1);
                    JNIEnv.DeleteLocalRef (__a1);
                }
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='ac' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='byte[]']]"
        [Register ("ac", "(Landroid/content/Context;[B)[B", "")]
        public unsafe byte[] TransformWithContext (global::Android.Content.Context p0, byte[] p1)
        {
            // Forwards to Java "ac". The Context is passed by handle, null becomes a Java null,
            // and p1 gets the same copy-in and copy-back as in ProcessSegmentA.
            var __a1 = JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (__a1);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("ac.(Landroid/content/Context;[B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                GC.KeepAlive (p0);
                if (p1 != null) {
                    JNIEnv.CopyArray (__a1, p1);
                    JNIEnv.DeleteLocalRef (__a1);
                }
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='b' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("b", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentB (byte[] p0)
        {
            // Forwards to Java "b", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("b.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='b1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("b1", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentBOne (byte[] p0)
        {
            // Forwards to Java "b1", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("b1.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='c1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("c1", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentC (byte[] p0)
        {
            // Forwards to Java "c1", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("c1.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='d1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("d1", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentD (byte[] p0)
        {
            // Forwards to Java "d1", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("d1.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='e' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("e", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentE (byte[] p0)
        {
            // Forwards to Java "e", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("e.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='e1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("e1", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentEOne (byte[] p0)
        {
            // Forwards to Java "e1", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("e1.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='f' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("f", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentF (byte[] p0)
        {
            // Forwards to Java "f", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("f.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='f1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("f1", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentFOne (byte[] p0)
        {
            // Forwards to Java "f1", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("f1.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='g' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("g", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentG (byte[] p0)
        {
            // Forwards to Java "g", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("g.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='g1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("g1", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentGOne (byte[] p0)
        {
            // Forwards to Java "g1", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("g1.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='h' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("h", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentH (byte[] p0)
        {
            // Forwards to Java "h", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("h.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='h1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("h1", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentHOne (byte[] p0)
        {
            // Forwards to Java "h1", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("h1.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='i' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("i", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentI (byte[] p0)
        {
            // Forwards to Java "i", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("i.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='i2' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("i2", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentITwo (byte[] p0)
        {
            // Forwards to Java "i2", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("i2.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='i4' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("i4", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentIFour (byte[] p0)
        {
            // Forwards to Java "i4", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("i4.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='j' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("j", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentJ (byte[] p0)
        {
            // Forwards to Java "j", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("j.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='j2' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("j2", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentJTwo (byte[] p0)
        {
            // Forwards to Java "j2", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("j2.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='j4' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("j4", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentJFour (byte[] p0)
        {
            // Forwards to Java "j4", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("j4.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='k' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("k", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentK (byte[] p0)
        {
            // Forwards to Java "k", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("k.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='k1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("k1", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentKOne (byte[] p0)
        {
            // Forwards to Java "k1", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("k1.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='l' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("l", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentL (byte[] p0)
        {
            // Forwards to Java "l", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("l.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='l1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("l1", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentLOne (byte[] p0)
        {
            // Forwards to Java "l1", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("l1.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='l2' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("l2", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentLTwo (byte[] p0)
        {
            // Forwards to Java "l2", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("l2.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='l3' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("l3", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentLThree (byte[] p0)
        {
            // Forwards to Java "l3", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("l3.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='l4' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("l4", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentLFour (byte[] p0)
        {
            // Forwards to Java "l4", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("l4.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='m' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("m", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentM (byte[] p0)
        {
            // Forwards to Java "m", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("m.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='m1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("m1", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentMOne (byte[] p0)
        {
            // Forwards to Java "m1", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("m1.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='n' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("n", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentN (byte[] p0)
        {
            // Forwards to Java "n", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("n.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='n1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("n1", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentNOne (byte[] p0)
        {
            // Forwards to Java "n1", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("n1.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='o' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("o", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentO (byte[] p0)
        {
            // Forwards to Java "o", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("o.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='o1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("o1", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentOOne (byte[] p0)
        {
            // Forwards to Java "o1", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("o1.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='o2' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("o2", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentOTwo (byte[] p0)
        {
            // Forwards to Java "o2", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("o2.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='p' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("p", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentP (byte[] p0)
        {
            // Forwards to Java "p", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("p.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='p1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("p1", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentPOne (byte[] p0)
        {
            // Forwards to Java "p1", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("p1.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='q' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("q", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentQ (byte[] p0)
        {
            // Forwards to Java "q", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("q.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='r' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("r", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentR (byte[] p0)
        {
            // Forwards to Java "r", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("r.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='s' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("s", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentS (byte[] p0)
        {
            // Forwards to Java "s", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("s.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Holds the callback delegate in a static field for the life of the process. Native code
        /// keeps a pointer to it, and if the delegate were collected, a later "sdt" callback would
        /// jump to freed memory.
        /// </summary>
        static Delegate cb_sdt;
#pragma warning disable 0169
        /// <summary>
        /// Found by name through the third argument of the Register attribute on
        /// NotifyStateChanged, not by any direct call. That is why the unused-member warning is
        /// disabled around it.
        /// </summary>
        static Delegate GetSdtHandler ()
        {
            // The delegate is created lazily, once. A race between two first calls at worst
            // creates two equal delegates.
            if (cb_sdt == null)
                cb_sdt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Sdt);
            return cb_sdt;
        }

        /// <summary>
        /// Entry point Java calls when "sdt" is dispatched to a managed override.
        /// </summary>
        static void n_Sdt (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the Java "this" reference belongs to the current JNI frame
            // and must not be freed here. GetObject returns the existing peer, or wraps the Java
            // object through the protected constructor.
            SdkBridge __this = global::Java.Lang.Object.GetObject<SdkBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A virtual call, so a managed subclass override runs.
            __this.NotifyStateChanged ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='sdt' and count(parameter)=0]"
        [Register ("sdt", "()V", "GetSdtHandler")]
        public virtual unsafe void NotifyStateChanged ()
        {
            // Unlike every other member of this class, the call is virtual. That lets a Java-side
            // override or a registered managed override handle "sdt", and the Register connector
            // is what allows managed subclasses to override it.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("sdt.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='t' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("t", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentT (byte[] p0)
        {
            // Forwards to Java "t", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("t.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='t1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("t1", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentTOne (byte[] p0)
        {
            // Forwards to Java "t1", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("t1.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='ta' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
        [Register ("ta", "(IJ)J", "")]
        public unsafe long ComputeTimed (int p0, long p1)
        {
            // Only primitives, passed by value, so there is nothing to copy back or release and no
            // finally block. p1 keeps its full 64-bit range, and the long result is returned
            // unchanged from Java "ta".
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("ta.(IJ)J", this, __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='te' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
        [Register ("te", "([B[B[B)[B", "")]
        public unsafe byte[] MixThreeBlocks (byte[] p0, byte[] p1, byte[] p2)
        {
            // All three Java arrays are created before the call. Each null argument is handled on
            // its own, and a null p1 does not stop p0 and p2 from being copied back.
            var __a0 = JNIEnv.NewArray (p0);
            var __a1 = JNIEnv.NewArray (p1);
            var __a2 = JNIEnv.NewArray (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (__a0);
                __args [1] = new JniArgumentValue (__a1);
                __args [2] = new JniArgumentValue (__a2);
                // Forwards to Java "te" with the arrays in the order p0, p1, p2. Swapping two
                // arguments still compiles but changes the result.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("te.([B[B[B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Each argument is copied back and released in argument order. The Java side may
                // have changed any of the three in place.
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                if (p1 != null) {
                    JNIEnv.CopyArray (__a1, p1);
                    JNIEnv.DeleteLocalRef (__a1);
                }
                if (p2 != null) {
                    JNIEnv.CopyArray (__a2, p2);
                    JNIEnv.DeleteLocalRef (__a2);
                }
                // All three arrays stay reachable until every copy-back is done.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='te2' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("te2", "([B)[B", "")]
        public unsafe byte[] MixBlock (byte[] p0)
        {
            // Forwards to Java "te2" with one array, using the same copy-in, copy-back and release
            // as ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("te2.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='txd' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("txd", "([B)V", "")]
        public unsafe void WriteData (byte[] p0)
        {
            // Calls Java "txd", which returns nothing. p0 is still copied back, so its contents
            // after return are whatever the Java side left in it.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("txd.([B)V", this, __args);
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='un' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("un", "([B)V", "")]
        public unsafe void ReleaseData (byte[] p0)
        {
            // Calls Java "un", which returns nothing. As with WriteData, p0 is copied back after
            // the call, even if the call throws.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("un.([B)V", this, __args);
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='v' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("v", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentV (byte[] p0)
        {
            // Forwards to Java "v", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("v.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='v1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("v1", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentVOne (byte[] p0)
        {
            // Forwards to Java "v1", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("v1.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='v3' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("v3", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentVThree (byte[] p0)
        {
            // Forwards to Java "v3", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("v3.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='w' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("w", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentW (byte[] p0)
        {
            // Forwards to Java "w", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("w.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='x' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("x", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentX (byte[] p0)
        {
            // Forwards to Java "x", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("x.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='xx' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("xx", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentXX (byte[] p0)
        {
            // Forwards to Java "xx", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("xx.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='xy' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
        [Register ("xy", "([B[B)[B", "")]
        public unsafe byte[] CombineBlocks (byte[] p0, byte[] p1)
        {
            // Forwards to Java "xy" with two arrays in order p0, p1, both copied back afterwards.
            var __a0 = JNIEnv.NewArray (p0);
            var __a1 = JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (__a0);
                __args [1] = new JniArgumentValue (__a1);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("xy.([B[B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Each array is handled on its own, so one null argument does not skip the other's
                // copy-back.
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                if (p1 != null) {
                    JNIEnv.CopyArray (__a1, p1);
                    JNIEnv.DeleteLocalRef (__a1);
                }
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='xz' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("xz", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentXZ (byte[] p0)
        {
            // Forwards to Java "xz", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("xz.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='y' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("y", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentY (byte[] p0)
        {
            // Forwards to Java "y", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("y.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='z' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("z", "([B)[B", "")]
        public unsafe byte[] ProcessSegmentZ (byte[] p0)
        {
            // Forwards to Java "z", with p0 copied in and back as in ProcessSegmentA.
            var __a0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (__a0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("z.([B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (__a0, p0);
                    JNIEnv.DeleteLocalRef (__a0);
                }
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='zx' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='byte[]']]"
        [Register ("zx", "(Landroid/content/Context;[B)I", "")]
        public unsafe int GetCodeWithContext (global::Android.Content.Context p0, byte[] p1)
        {
            // Forwards to Java "zx" and returns its Java int. The Context and array are handled as
            // in ComputeLengthWithContext.
            var __a1 = JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (__a1);
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("zx.(Landroid/content/Context;[B)I", this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (p0);
                if (p1 != null) {
                    JNIEnv.CopyArray (__a1, p1);
                    JNIEnv.DeleteLocalRef (__a1);
                }
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.m']/class[@name='ma']/method[@name='zz' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='byte[]']]"
        [Register ("zz", "(Landroid/content/Context;[B)J", "")]
        public unsafe long GetLengthWithContextAlt (global::Android.Content.Context p0, byte[] p1)
        {
            // Forwards to Java "zz" and returns its Java long. The Context and array are handled
            // as in ComputeLengthWithContext.
            var __a1 = JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (__a1);
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("zz.(Landroid/content/Context;[B)J", this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (p0);
                if (p1 != null) {
                    JNIEnv.CopyArray (__a1, p1);
                    JNIEnv.DeleteLocalRef (__a1);
                }
                GC.KeepAlive (p1);
            }
        }
    }
}
