/*
 * Exposes a Java class to .NET as a factory that returns DigitizedCard wrappers. Each static
 * method packs its arguments into a JNI argument block, calls the Java static method named in its
 * signature string through the shared _members table, and wraps the returned Java object. The
 * instance constructor builds a Java-side object the same way. No state is kept beyond the static
 * _members descriptor, so calls may be made in any order.
 */
using Android.Runtime;
using Java.Interop;
using System;

using Util.Card.Aid;
namespace Util.Digitization.Factory
{
    [global::Android.Runtime.Register("util/h/xy/r/a", DoNotGenerateAcw = true)]
    public sealed class CardFactory : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class handle that _members resolves for the bound Java type, so other
        /// binding code can reach the class without looking it up by name again.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base the member table it uses to resolve and cache method IDs
        /// for this type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        /// <summary>
        /// The base class compares this class handle with the runtime type of the instance to
        /// choose between virtual and non-virtual dispatch.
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
        /// Used by the runtime to wrap a Java object that already exists; transfer decides whether
        /// this wrapper takes over, copies or ignores the incoming reference.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'UnconditionalSuppressMessageAttribute' required by the trimmer on overrides of this method.", Scope = "Method", Target = "[Mono.Android]Android.Runtime.JNINativeWrapper+Wrapper_JniMarshal_PP_L:Android.Runtime.JNINativeWrapper.CreateDelegate(System.Delegate)")]
        internal CardFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2037:UnrecognizedRequiresUnreferencedCodeAttribute", Justification = "Never called from managed code")]
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Never called from managed code")]
        public unsafe CardFactory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, for example when the Java
            // side activated this peer, so creating a second one would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            
            // StartCreateInstance allocates the Java object, and SetHandle attaches it before
            // FinishCreateInstance runs the "()V" constructor, because that call needs this peer
            // to already own a handle.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Passes a card state to the Java static method and wraps whatever card object it returns;
        /// a null Java result comes back as a null reference.
        /// </summary>
        [global::Android.Runtime.Register("ˋ", "(Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;)Lutil/h/xy/e/mb;", "")]
        public static unsafe global::Util.Card.Aid.DigitizedCard? CreateFromState(global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState? p0)
        {
            const string __id = "ˋ.(Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;)Lutil/h/xy/e/mb;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null argument is sent as IntPtr.Zero, which Java receives as null.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // TransferLocalRef hands the returned local reference to the wrapper, so it is
                // released without any explicit DeleteLocalRef here.
                return global::Java.Lang.Object.GetObject<global::Util.Card.Aid.DigitizedCard>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps p0 reachable until the JNI call has returned, so its handle cannot be
                // finalized while Java is still using it.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Shares its Java method name with CreateFromState; only the signature in __id tells the
        /// two overloads apart.
        /// </summary>
        [global::Android.Runtime.Register("ˋ", "(IILutil/h/xy/e/rf;III)Lutil/h/xy/e/mb;", "")]
        public static unsafe global::Util.Card.Aid.DigitizedCard? CreateWithParams(int p0, int p1, global::Util.Card.Aid.ProvisioningRequest? p2, int p3, int p4, int p5)
        {
            const string __id = "ˋ.(IILutil/h/xy/e/rf;III)Lutil/h/xy/e/mb;";
            try
            {
                // The six slots must stay in the order of the signature "(IILutil/h/xy/e/rf;III)":
                // two ints, the request object, then three ints.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
                __args[3] = new JniArgumentValue(p3);
                __args[4] = new JniArgumentValue(p4);
                __args[5] = new JniArgumentValue(p5);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Util.Card.Aid.DigitizedCard>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Sends an existing card wrapper to Java and returns a newly wrapped result; p0 is already
        /// a Java.Lang.Object, so no cast is needed to read its handle.
        /// </summary>
        [global::Android.Runtime.Register("ᐝ", "(Lutil/h/xy/e/mb;)Lutil/h/xy/e/mb;", "")]
        public static unsafe global::Util.Card.Aid.DigitizedCard? CreateCopy(global::Util.Card.Aid.DigitizedCard? p0)
        {
            const string __id = "ᐝ.(Lutil/h/xy/e/mb;)Lutil/h/xy/e/mb;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Util.Card.Aid.DigitizedCard>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }
        /// <summary>
        /// Created once per type from the JNI class name, and used by every member above to look up
        /// method IDs.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("util/h/xy/r/a", typeof(CardFactory));
    }
}
