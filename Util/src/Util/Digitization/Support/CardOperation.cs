/*
 * Wraps a Java enum so its constants, static boolean queries and per-constant instance methods can
 * be used from .NET. ValueOf and Values map constant names and the full constant list to managed
 * wrappers. Static methods are called on the enum class. Instance methods are dispatched virtually
 * on the Java constant, so any constant that supplies its own body for the method is the one that
 * runs. NotifyStateChanged passes a card state and a string, and releases its native string and
 * keeps the state object alive only after the call has finished.
 */
using Android.Runtime;
using Java.Interop;
using System;

using Com.Dalmevik.Mfs.Mwsdk.Dcm;
namespace Util.Digitization.Support
{
    [global::Android.Runtime.Register("util/h/xy/s/ma", DoNotGenerateAcw = true)]
    public sealed class CardOperation : global::Java.Lang.Enum
    {
        /// <summary>
        /// Returns the enum's JNI class handle from _members.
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
        /// The class handle the base class checks to pick its dispatch mode for this enum.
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
        /// Enum constants are created only by Java; this constructor just wraps them when they
        /// cross into .NET.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'UnconditionalSuppressMessageAttribute' required by the trimmer on overrides of this method.", Scope = "Method", Target = "[Mono.Android]Android.Runtime.JNINativeWrapper+Wrapper_JniMarshal_PP_L:Android.Runtime.JNINativeWrapper.CreateDelegate(System.Delegate)")]
        internal CardOperation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2050:RequiresDynamicCode", Justification = "Can't eliminate creation of generic array type.")]
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lutil/h/xy/s/ma;", "")]
        public static unsafe global::Util.Digitization.Support.CardOperation ValueOf(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lutil/h/xy/s/ma;", __args);
                return global::Java.Lang.Object.GetObject<global::Util.Digitization.Support.CardOperation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the name string whether the lookup succeeded or threw.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2050:RequiresDynamicCode", Justification = "Can't eliminate creation of generic array type.")]
        [global::Android.Runtime.Register("values", "()[Lutil/h/xy/s/ma;", "")]
        public static unsafe global::Util.Digitization.Support.CardOperation[] Values()
        {
            // Fetches the Java array of all constants and converts it into a managed array of
            // wrappers, releasing the Java array reference in the same call.
            return (global::Util.Digitization.Support.CardOperation[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lutil/h/xy/s/ma;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Util.Digitization.Support.CardOperation));
        }

        /// <summary>
        /// Static query on the enum class; the result is whatever the Java method returns, with no
        /// caching here.
        /// </summary>
        [global::Android.Runtime.Register("ʻ", "()Z", "")]
        public static unsafe bool IsAvailable()
        {
            const string __id = "ʻ.()Z";
            
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, null);
            return __rm;
        }

        [global::Android.Runtime.Register("ˊ", "()Z", "")]
        public unsafe bool IsComplete()
        {
            const string __id = "ˊ.()Z";
            
            // InvokeAbstractBooleanMethod always uses virtual dispatch on this Java object, so the
            // method body of the constant's own class is the one that runs.
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
            return __rm;
        }

        [global::Android.Runtime.Register("ˋ", "()V", "")]
        public unsafe void Cancel()
        {
            const string __id = "ˋ.()V";
            
            // Virtual void call with no arguments on this constant.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [global::Android.Runtime.Register("ˎ", "()Z", "")]
        public unsafe bool CanRetry()
        {
            const string __id = "ˎ.()Z";
            
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Static rather than instance, so it does not depend on any particular constant.
        /// </summary>
        [global::Android.Runtime.Register("ˏ", "()Z", "")]
        public static unsafe bool HasPendingWork()
        {
            const string __id = "ˏ.()Z";
            
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, null);
            return __rm;
        }

        [global::Android.Runtime.Register("ᐝ", "()V", "")]
        public unsafe void Start()
        {
            const string __id = "ᐝ.()V";
            
            // Shares its Java name with NotifyStateChanged; the empty "()V" signature selects this
            // overload.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [global::Android.Runtime.Register("ᐝ", "(Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;Ljava/lang/String;)V", "")]
        public unsafe void NotifyStateChanged(global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState p0, string? p1)
        {
            const string __id = "ᐝ.(Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;Ljava/lang/String;)V";
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The cast to Java.Lang.Object is needed to read the state wrapper's JNI handle.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // The string reference is freed and p0 is kept alive only after the Java call has
                // returned, including when it throws.
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }
        /// <summary>
        /// Resolves method IDs against the enum's JNI class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("util/h/xy/s/ma", typeof(CardOperation));
    }
}
