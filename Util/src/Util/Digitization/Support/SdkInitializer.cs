/*
 * Binds a Java class with a static Initialize entry point and two static boolean status queries.
 * Initialize passes two Java peer objects, one of them a listener, to the Java method and keeps
 * both alive until that call returns. The status methods call their Java counterparts with no
 * arguments and return the boolean as is. A public constructor also creates a Java instance,
 * although the shown methods are all static.
 */
using Android.Runtime;
using Java.Interop;
using System;

using Util.Card.Aid;
namespace Util.Digitization.Support
{
    [global::Android.Runtime.Register("util/h/xy/s/mb", DoNotGenerateAcw = true)]
    public class SdkInitializer : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class handle resolved by _members.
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
        /// Compared with the instance's runtime type by the base class to choose virtual or
        /// non-virtual calls.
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
        /// Lets .NET subclasses and the runtime wrap an existing Java object of this type.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'UnconditionalSuppressMessageAttribute' required by the trimmer on overrides of this method.", Scope = "Method", Target = "[Mono.Android]Android.Runtime.JNINativeWrapper+Wrapper_JniMarshal_PP_L:Android.Runtime.JNINativeWrapper.CreateDelegate(System.Delegate)")]
        protected SdkInitializer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2037:UnrecognizedRequiresUnreferencedCodeAttribute", Justification = "Never called from managed code")]
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Never called from managed code")]
        public unsafe SdkInitializer() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when activation from Java has already given this peer a handle.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            
            // The order matters: allocate, attach the handle to this peer, then run the Java
            // constructor on it.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Each call crosses JNI afresh; nothing is cached, so the value reflects the Java state at
        /// the moment of the call.
        /// </summary>
        [global::Android.Runtime.Register("ˎ", "()Z", "")]
        public static unsafe bool IsConfigured()
        {
            const string __id = "ˎ.()Z";
            
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, null);
            return __rm;
        }

        [global::Android.Runtime.Register("ᐝ", "()Z", "")]
        public static unsafe bool IsRunning()
        {
            const string __id = "ᐝ.()Z";
            
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, null);
            return __rm;
        }

        /// <summary>
        /// Both arguments are read through a cast to Java.Lang.Object, so passing a listener that
        /// does not derive from Java.Lang.Object throws InvalidCastException before Java is
        /// reached.
        /// </summary>
        [global::Android.Runtime.Register("ᐝ", "(Lutil/h/xy/e/d;Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;)V", "")]
        public static unsafe void Initialize(global::Util.H.XY.E.ID p0, global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener? p1)
        {
            const string __id = "ᐝ.(Lutil/h/xy/e/d;Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null p0 becomes IntPtr.Zero even though the parameter is declared
                // non-nullable.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)(object)p0).Handle);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                // Keeps both peers, including the listener, reachable until the Java call has
                // returned, so their handles stay valid for its whole length.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }
        /// <summary>
        /// Supplies the JNI class name used to resolve Initialize and the status methods.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("util/h/xy/s/mb", typeof(SdkInitializer));
    }
}
