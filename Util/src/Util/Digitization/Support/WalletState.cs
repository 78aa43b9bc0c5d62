/*
 * Wraps a Java enum whose members are mostly static boolean queries, plus static and instance
 * methods that exchange byte arrays. Each byte-array argument is copied into a new Java array
 * before the call. Afterwards the Java array is copied back into the caller's array, so any bytes
 * the Java side wrote show up in p0. Returned byte arrays are copied into new managed arrays. The
 * instance methods GetPayload and SetPayload use virtual dispatch on the Java constant, while all
 * other members act on the enum class as a whole.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Util.Digitization.Support
{
    [global::Android.Runtime.Register("util/h/xy/s/a", DoNotGenerateAcw = true)]
    public sealed class WalletState : global::Java.Lang.Enum
    {
        /// <summary>
        /// Returns the enum's JNI class handle from the static member table.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        /// <summary>
        /// The class handle the base class uses to choose its dispatch mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Only wraps constants that Java created; .NET code cannot create new ones.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'UnconditionalSuppressMessageAttribute' required by the trimmer on overrides of this method.", Scope = "Method", Target = "[Mono.Android]Android.Runtime.JNINativeWrapper+Wrapper_JniMarshal_PP_L:Android.Runtime.JNINativeWrapper.CreateDelegate(System.Delegate)")]
        internal WalletState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2050:RequiresDynamicCode", Justification = "Can't eliminate creation of generic array type.")]
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lutil/h/xy/s/a;", "")]
        public static unsafe global::Util.Digitization.Support.WalletState ValueOf(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lutil/h/xy/s/a;", __args);
                return global::Java.Lang.Object.GetObject<global::Util.Digitization.Support.WalletState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2050:RequiresDynamicCode", Justification = "Can't eliminate creation of generic array type.")]
        [global::Android.Runtime.Register("values", "()[Lutil/h/xy/s/a;", "")]
        public static unsafe global::Util.Digitization.Support.WalletState[] Values()
        {
            // Converts the Java array of constants into a managed WalletState array, releasing the
            // JNI array reference in the same step.
            return (global::Util.Digitization.Support.WalletState[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lutil/h/xy/s/a;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Util.Digitization.Support.WalletState));
        }

        /// <summary>
        /// Each of these no-argument queries is a separate static Java call whose boolean is
        /// returned unchanged.
        /// </summary>
        [global::Android.Runtime.Register("ʻ", "()Z", "")]
        public static unsafe bool IsEnabled()
        {
            const string __id = "ʻ.()Z";
            
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, null);
            return __rm;
        }

        [global::Android.Runtime.Register("ʼ", "()Z", "")]
        public static unsafe bool IsReady()
        {
            const string __id = "ʼ.()Z";
            
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, null);
            return __rm;
        }

        [global::Android.Runtime.Register("ˊ", "()Z", "")]
        public static unsafe bool IsActive()
        {
            const string __id = "ˊ.()Z";
            
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, null);
            return __rm;
        }

        /// <summary>
        /// Shares its Java name with IsActive; the "([B)Z" signature selects this byte-array
        /// overload.
        /// </summary>
        [global::Android.Runtime.Register("ˊ", "([B)Z", "")]
        public static unsafe bool VerifyData(byte[] p0)
        {
            const string __id = "ˊ.([B)Z";
            // Copies every byte of p0 into a new Java byte array local reference, so each call
            // costs two full copies: one in, one back out.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
                return __rm;
            }
            finally
            {
                // When p0 is null no Java array was created, so there is nothing to copy back or
                // delete.
                if (p0 != null)
                {
                    // Copies the Java array back into p0, so if Java changed byte 0 from 0x01 to
                    // 0x02, p0[0] is 0x02 after the call returns.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }

                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Instance method called virtually on this constant; a null Java result comes back as
        /// null.
        /// </summary>
        [global::Android.Runtime.Register("ˋ", "()[B", "")]
        public unsafe byte[]? GetPayload()
        {
            const string __id = "ˋ.()[B";
            
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // GetArray copies the Java bytes into a new managed byte[] and releases the local
            // reference.
            return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// Unlike the static byte-array methods, p0 may be null here, in which case Java receives
        /// null and the copy-back is skipped.
        /// </summary>
        [global::Android.Runtime.Register("ˋ", "([B)V", "")]
        public unsafe void SetPayload(byte[]? p0)
        {
            const string __id = "ˋ.([B)V";
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Dispatched on this constant's Java object rather than on the enum class.
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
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

        [global::Android.Runtime.Register("ˎ", "()Z", "")]
        public static unsafe bool IsLocked()
        {
            const string __id = "ˎ.()Z";
            
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, null);
            return __rm;
        }

        /// <summary>
        /// Follows the same copy-in, call, copy-back pattern as VerifyData, under a different Java
        /// method name.
        /// </summary>
        [global::Android.Runtime.Register("ˎ", "([B)Z", "")]
        public static unsafe bool Matches(byte[] p0)
        {
            const string __id = "ˎ.([B)Z";
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
                return __rm;
            }
            finally
            {
                // The copy-back happens even when the Java call threw, because it sits in the
                // finally block.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }

                GC.KeepAlive(p0);
            }
        }

        [global::Android.Runtime.Register("ˏ", "()Z", "")]
        public static unsafe bool IsDefault()
        {
            const string __id = "ˏ.()Z";
            
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, null);
            return __rm;
        }

        /// <summary>
        /// A third byte-array query with the same marshalling, told apart from IsDefault only by
        /// the "([B)Z" signature.
        /// </summary>
        [global::Android.Runtime.Register("ˏ", "([B)Z", "")]
        public static unsafe bool Accepts(byte[] p0)
        {
            const string __id = "ˏ.([B)Z";
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
                return __rm;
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
        /// Static boolean query with no arguments, returned directly.
        /// </summary>
        [global::Android.Runtime.Register("ͺ", "()Z", "")]
        public static unsafe bool IsSupported()
        {
            const string __id = "ͺ.()Z";
            
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, null);
            return __rm;
        }

        /// <summary>
        /// Static counterpart to GetPayload; it does not depend on any constant and returns a
        /// freshly copied managed array, or null.
        /// </summary>
        [global::Android.Runtime.Register("ᐝ", "()[B", "")]
        public static unsafe byte[]? GetDefaultPayload()
        {
            const string __id = "ᐝ.()[B";
            
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// Shares its Java name with GetDefaultPayload; the byte-array argument and boolean result
        /// select this overload.
        /// </summary>
        [global::Android.Runtime.Register("ᐝ", "([B)Z", "")]
        public static unsafe bool Validate(byte[] p0)
        {
            const string __id = "ᐝ.([B)Z";
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
                return __rm;
            }
            finally
            {
                if (p0 != null)
                {
                    // Caller-visible changes come only from this copy; p0 is never replaced, only
                    // overwritten in place.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }

                GC.KeepAlive(p0);
            }
        }
        /// <summary>
        /// Resolves every static and instance method ID against this enum's JNI class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("util/h/xy/s/a", typeof(WalletState));
    }
}
