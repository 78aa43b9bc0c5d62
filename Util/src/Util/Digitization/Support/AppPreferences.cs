/*
 * Binds a Java class whose static methods take and return strings, letting .NET code call them
 * directly. Each string argument is turned into a Java string local reference, passed in a
 * one-slot argument block, and freed in a finally block. Returned strings are converted to .NET
 * strings, and the JNI reference is released in the same step. Several methods share a Java name
 * and are told apart only by the signature in their __id constant, so a mismatched signature would
 * call the wrong overload.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Util.Digitization.Support
{
    [global::Android.Runtime.Register("util/h/xy/s/ra", DoNotGenerateAcw = true)]
    public class AppPreferences : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the resolved JNI class handle for this type, read from the static _members
        /// table.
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
        /// Used by the base class to decide whether an override in a .NET subclass must be reached
        /// through virtual dispatch.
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
        /// Protected rather than internal, so .NET subclasses can wrap existing Java objects
        /// through it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'UnconditionalSuppressMessageAttribute' required by the trimmer on overrides of this method.", Scope = "Method", Target = "[Mono.Android]Android.Runtime.JNINativeWrapper+Wrapper_JniMarshal_PP_L:Android.Runtime.JNINativeWrapper.CreateDelegate(System.Delegate)")]
        protected AppPreferences(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2037:UnrecognizedRequiresUnreferencedCodeAttribute", Justification = "Never called from managed code")]
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Never called from managed code")]
        public unsafe AppPreferences() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a subclass activation has already bound a Java object, so a
            // second Java instance is not created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            
            // The Java object is allocated first, its handle is attached to this peer, and only
            // then is the no-argument constructor run on it.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Calls the no-argument Java static method that returns a string.
        /// </summary>
        [global::Android.Runtime.Register("ˊ", "()Ljava/lang/String;", "")]
        public static unsafe string? GetStoredValue()
        {
            const string __id = "ˊ.()Ljava/lang/String;";
            
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // GetString copies the Java string into a .NET string and frees the returned local
            // reference, since it is given TransferLocalRef.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same Java name as GetStoredValue; the "(Ljava/lang/String;)V" signature selects the
        /// setter overload.
        /// </summary>
        [global::Android.Runtime.Register("ˊ", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetStoredValue(string? p0)
        {
            const string __id = "ˊ.(Ljava/lang/String;)V";
            // Creates a Java string local reference, which this method owns and must delete.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                // Runs even if the Java call throws, so the local reference table does not fill up
                // over repeated calls.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("ˎ", "(Ljava/lang/String;)V", "")]
        public static unsafe void RemoveValue(string? p0)
        {
            const string __id = "ˎ.(Ljava/lang/String;)V";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// The only method here that passes no arguments block; null stands for an empty argument
        /// list.
        /// </summary>
        [global::Android.Runtime.Register("ˏ", "()V", "")]
        public static unsafe void ClearAll()
        {
            const string __id = "ˏ.()V";
                _members.StaticMethods.InvokeVoidMethod(__id, null);
        }

        /// <summary>
        /// Overload of ClearAll with the same Java name, chosen by its string-taking signature.
        /// </summary>
        [global::Android.Runtime.Register("ˏ", "(Ljava/lang/String;)V", "")]
        public static unsafe void ClearKey(string? p0)
        {
            const string __id = "ˏ.(Ljava/lang/String;)V";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Reads a string through a Java method name different from GetStoredValue's, with the same
        /// "()Ljava/lang/String;" shape.
        /// </summary>
        [global::Android.Runtime.Register("ᐝ", "()Ljava/lang/String;", "")]
        public static unsafe string? GetDefaultValue()
        {
            const string __id = "ᐝ.()Ljava/lang/String;";
            
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("ᐝ", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetDefaultValue(string? p0)
        {
            const string __id = "ᐝ.(Ljava/lang/String;)V";
            // The local reference is created before the try block, so the finally block always has
            // a valid value to delete.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
        /// <summary>
        /// Holds the JNI class name used to resolve every method ID in this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("util/h/xy/s/ra", typeof(AppPreferences));
    }
}
