/*
 * Wraps a Java object so managed code can call it through the card interface it implements: every
 * member marshals its arguments into JNI values, invokes the matching Java method on this object's
 * handle, and converts the returned local reference into a managed wrapper, string, bool or list.
 * All calls share the static _members table, which looks up and caches Java method IDs by the
 * name-plus-signature keys held in each __id constant. Methods taking an AbstractAsyncHandler
 * return an IAsyncToken, while the methods registered under the single-symbol names take no
 * handler and return an IAsyncResult. An instance must hold a live Java handle, from either
 * constructor, before any member is called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Card.Aid
{
    // Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.e']/class[@name='e']"
    [global::Android.Runtime.RegisterAttribute("util/h/xy/e/e", DoNotGenerateAcw = true)]
    public sealed class DigitalizedCard : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCard
    {
        /// <summary>
        /// Raw JNI class handle of the Java peer type, read from _members; it and ThresholdClass
        /// return the same handle, so both always name the same class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Returns the single static member table, so the runtime resolves members of this type
        /// against the same cached class and method IDs used by the calls below.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
        /// <summary>
        /// Class handle the runtime compares against when marshalling calls on this wrapper; it
        /// comes from _members so it always agrees with the Java class name that table was built
        /// with.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        /// <summary>
        /// Managed counterpart of ThresholdClass, also taken from _members so the managed type and
        /// the Java class reported to the runtime cannot drift apart.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
        /// <summary>
        /// Built once per type from the JNI class name and this managed type; the name must be the
        /// same Java class as the Register attribute on the class, since method lookups go through
        /// this name while type mapping goes through the attribute.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("util/h/xy/e/e", typeof (DigitalizedCard));
        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the passed
        /// reference, as TransferLocalRef does in the calls below, or leaves it with the caller.
        /// </summary>
        internal DigitalizedCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        // Metadata.xml XPath constructor reference: path="/api/package[@name='util.h.xy.e']/class[@name='e']/constructor[@name='e' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe DigitalizedCard (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the Java object already exists and is activating this
            // managed peer, so creating a second Java instance would leave this wrapper bound to a
            // different object than the one Java holds.
            if (Handle != IntPtr.Zero)
                return;
            // The string is converted into a JNI local reference before the try, so the finally
            // block always has a reference to release, even if construction throws.
            var native_p0 = JNIEnv.NewString (p0);
            const string __id = "(Ljava/lang/String;)V";
            try {
                // stackalloc keeps the argument buffer off the managed heap for the length of this
                // call only, which is why the constructor is marked unsafe.
                var __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_p0);
                // Starts creating the Java object through its (String)V constructor, passing the
                // runtime type of this instance; since the class is sealed, that type is always
                // DigitalizedCard.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // Binds the new reference to this wrapper, which takes ownership of it, before
                // FinishCreateInstance runs; the start call, SetHandle and the finish call must
                // stay in this order.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Only the temporary string reference is deleted here; the object reference now
                // belongs to the wrapper and lives as long as it does.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Each read calls getAllAids on the Java object and hands the returned local reference to
        /// the list wrapper with TransferLocalRef, so the wrapper owns it and no extra reference is
        /// left behind.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IAid> AllAids {
            [Register ("getAllAids", "()Ljava/util/List;", "")]
            get  {
                const string __id = "getAllAids.()Ljava/util/List;";
                return global::Android.Runtime.JavaList<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IAid>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe bool IsMultiAids {
            [Register ("isMultiAids", "()Z", "")]
            get  {
                const string __id = "isMultiAids.()Z";
                bool __rm;
                // InvokeAbstractBooleanMethod dispatches virtually, so whatever implementation the
                // Java object's class provides for isMultiAids is the one that runs, and its
                // jboolean result comes back as a bool.
                __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        public unsafe string TokenizedCardID {
            [Register ("getTokenizedCardID", "()Ljava/lang/String;", "")]
            get  {
                const string __id = "getTokenizedCardID.()Ljava/lang/String;";
                // GetString reads the Java string into a .NET string and, because of
                // TransferLocalRef, releases the local reference once the text has been read.
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/class[@name='e']/method[@name='clearAdditionalPaymentDataSet' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.utils.async.AbstractAsyncHandler']]"
        [Register ("clearAdditionalPaymentDataSet", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "")]
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken ClearAdditionalPaymentDataSet (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler p1)
        {
            // __id joins the Java method name and its JNI signature; _members uses this key to
            // look up and cache the method ID, so both parts must match the Java method exactly or
            // the lookup fails on first call.
            const string __id = "clearAdditionalPaymentDataSet.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;";
            try {
                var __args = stackalloc JniArgumentValue[2];
                // A null argument is passed to Java as a null reference instead of failing here;
                // the cast to Java.Lang.Object only reads the handle of the wrapper that already
                // exists.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // The returned AsyncToken local reference is wrapped as IAsyncToken, and the
                // wrapper takes ownership of that reference.
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeping the argument wrappers reachable until the Java call has returned stops
                // the garbage collector from finalizing them and releasing their handles while
                // Java is still using them.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/class[@name='e']/method[@name='getAdditionalPaymentDataSet' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.utils.async.AbstractAsyncHandler']]"
        [Register ("getAdditionalPaymentDataSet", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "")]
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken GetAdditionalPaymentDataSet (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler p1)
        {
            // Same marshalling as ClearAdditionalPaymentDataSet: PaymentType and handler go by
            // handle, null becomes a Java null, and the token wrapper owns the returned reference.
            const string __id = "getAdditionalPaymentDataSet.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;";
            try {
                var __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/class[@name='e']/method[@name='getCardDetails' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.utils.async.AbstractAsyncHandler']]"
        [Register ("getCardDetails", "(Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "")]
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken GetCardDetails (global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler p0)
        {
            // Single-argument form of the handler pattern: only the handler is marshalled, so only
            // it needs GC.KeepAlive below.
            const string __id = "getCardDetails.(Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;";
            try {
                var __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/class[@name='e']/method[@name='getCardState' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.utils.async.AbstractAsyncHandler']]"
        [Register ("getCardState", "(Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "")]
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken GetCardState (global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler p0)
        {
            // Same shape as GetCardDetails; only the Java method name inside __id differs, which
            // is what keeps the two cached method IDs apart.
            const string __id = "getCardState.(Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;";
            try {
                var __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/class[@name='e']/method[@name='isDefault' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.utils.async.AbstractAsyncHandler']]"
        [Register ("isDefault", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "")]
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken IsDefault (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler p1)
        {
            // Despite the Is prefix this returns an IAsyncToken rather than a bool, because the
            // Java signature ends in AsyncToken.
            const string __id = "isDefault.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;";
            try {
                var __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/class[@name='e']/method[@name='setAdditionalPaymentData' and count(parameter)=4 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.utils.async.AbstractAsyncHandler'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]']]"
        [Register ("setAdditionalPaymentData", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;Ljava/lang/String;[B)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "")]
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken SetAdditionalPaymentData (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler p1, string p2, byte[] p3)
        {
            // The string and the byte array are both turned into JNI local references before the
            // try, so both exist by the time the finally block releases them.
            const string __id = "setAdditionalPaymentData.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;Ljava/lang/String;[B)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;";
            var native_p2 = JNIEnv.NewString (p2);
            // NewArray builds a Java byte[] from the managed bytes; for example, a 16-byte p3
            // yields a 16-element Java array passed as the fourth argument.
            var native_p3 = JNIEnv.NewArray (p3);
            try {
                var __args = stackalloc JniArgumentValue[4];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue (native_p2);
                __args [3] = new JniArgumentValue (native_p3);
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p2);
                // The array is copied back only when p3 was non-null, because only then was a Java
                // array created; copying back makes any bytes the Java method wrote into its array
                // visible in p3.
                if (p3 != null) {
                    JNIEnv.CopyArray (native_p3, p3);
                    JNIEnv.DeleteLocalRef (native_p3);
                }
                // p2 needs no KeepAlive: its text already went into native_p2, whose reference is
                // deleted above, while p0, p1 and p3 are still wrappers or buffers that must stay
                // reachable.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p3);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/class[@name='e']/method[@name='setDefault' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.utils.async.AbstractAsyncHandler']]"
        [Register ("setDefault", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "")]
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken SetDefault (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler p1)
        {
            // Same two-argument marshalling as IsDefault and the other PaymentType-plus-handler
            // methods, calling setDefault instead.
            const string __id = "setDefault.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;";
            try {
                var __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/class[@name='e']/method[@name='updateAidList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.dalmevik.mfs.mwsdk.dcm.Aid&gt;']]"
        [Register ("updateAidList", "(Ljava/util/List;)V", "")]
        public unsafe void UpdateAidList (global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IAid> p0)
        {
            const string __id = "updateAidList.(Ljava/util/List;)V";
            // ToLocalJniHandle turns the managed list into a Java list local reference; the
            // finally block deletes it whether or not the Java call succeeds.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IAid>.ToLocalJniHandle (p0);
            try {
                var __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_p0);
                // The Java method returns void, so no result is wrapped and no reference ownership
                // is transferred back.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// First of two Java overloads sharing the name ˊ; because __id carries the full signature,
        /// this one resolves to the no-argument form and the next to the PaymentType form.
        /// </summary>
        [Register ("ˊ", "()Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult GetPendingResult ()
        {
            const string __id = "ˊ.()Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;";
            return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Overload of ˊ taking a PaymentType; unlike the handler-based methods it returns an
        /// IAsyncResult directly from the call.
        /// </summary>
        [Register ("ˊ", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult GetPendingResultFor (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0)
        {
            const string __id = "ˊ.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;";
            try {
                var __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Two overloads share the name ˎ and differ only in their parameters, so their __id keys
        /// keep the cached method IDs apart.
        /// </summary>
        [Register ("ˎ", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult FetchResult (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0)
        {
            const string __id = "ˎ.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;";
            try {
                var __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Marshals like SetAdditionalPaymentData without the handler: the string and byte array
        /// become local references before the try, and the result is an IAsyncResult.
        /// </summary>
        [Register ("ˎ", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Ljava/lang/String;[B)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult CommitPaymentData (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0, string p1, byte[] p2)
        {
            const string __id = "ˎ.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Ljava/lang/String;[B)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;";
            var native_p1 = JNIEnv.NewString (p1);
            var native_p2 = JNIEnv.NewArray (p2);
            try {
                var __args = stackalloc JniArgumentValue[3];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                // As in SetAdditionalPaymentData, bytes are copied back into p2 only if a Java
                // array was created for it, and then that reference is released.
                if (p2 != null) {
                    JNIEnv.CopyArray (native_p2, p2);
                    JNIEnv.DeleteLocalRef (native_p2);
                }
                GC.KeepAlive (p0);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// No-argument overload of ˏ; the returned IAsyncResult wrapper takes ownership of the
        /// local reference.
        /// </summary>
        [Register ("ˏ", "()Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult GetCurrentResult ()
        {
            const string __id = "ˏ.()Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;";
            return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// PaymentType overload of ˏ, marshalled the same way as the single-argument overloads of ˊ
        /// and ˎ.
        /// </summary>
        [Register ("ˏ", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult GetCurrentResultFor (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0)
        {
            const string __id = "ˏ.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;";
            try {
                var __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Only method registered as ᐝ; it takes one PaymentType, passed as a Java null when p0 is
        /// null, and keeps p0 alive until the call returns.
        /// </summary>
        [Register ("ᐝ", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
        public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult QueryResult (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0)
        {
            const string __id = "ᐝ.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;";
            try {
                var __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }
    }
}
