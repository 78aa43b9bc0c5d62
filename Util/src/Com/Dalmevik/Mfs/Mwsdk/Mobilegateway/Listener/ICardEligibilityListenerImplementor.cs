/*
 * Connects card-related Java listener interfaces with .NET code on Android through JNI, in two
 * directions. Each Invoker class wraps a Java object known only by its handle. It checks the
 * object's class, keeps a global reference to that class, and forwards managed OnError/OnSuccess
 * calls to the matching Java methods. Its static n_ methods receive calls coming from Java and
 * pass them to the managed peer. Each Implementor class is a managed object with a registered Java
 * counterpart, and it turns those callbacks into .NET event handler calls with a sender fixed at
 * construction. The EventArgs classes carry the callback arguments to those handlers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener
{
    /// <summary>
    /// The Register attribute ties this class to the named Java class, so a callback on that Java
    /// object ends up in OnError or OnSuccess here.
    /// </summary>
    [Register("mono/com/dalmevik/mfs/mwsdk/mobilegateway/listener/CardEligibilityListenerImplementor")]
    internal sealed class ICardEligibilityListenerImplementor : Java.Lang.Object, ICardEligibilityListener
    {
        /// <summary>
        /// Set once in the constructor and passed unchanged as the first argument of every handler
        /// call, so subscribers see the wrapping object rather than this listener.
        /// </summary>
        object sender;
        /// <summary>
        /// These are public delegate fields, not events. Callers assign or combine delegates on
        /// them directly, and while a field is null the matching callback is silently dropped.
        /// </summary>
        public EventHandler<ErrorEventArgs> OnErrorHandler;
        public EventHandler<SuccessEventArgs> OnSuccessHandler;

        /// <summary>
        /// Building the Java side takes two steps. StartCreateInstance yields a local reference
        /// whose ownership the base constructor takes over (TransferLocalRef), and
        /// FinishCreateInstance then completes construction with the no-argument "()V" constructor.
        /// </summary>
        public ICardEligibilityListenerImplementor(object sender) : base(JNIEnv.StartCreateInstance("mono/com/dalmevik/mfs/mwsdk/mobilegateway/listener/CardEligibilityListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            // base.Handle exists only after the base constructor has taken the reference, which is
            // why this step sits in the body and not in the initializer.
            JNIEnv.FinishCreateInstance(base.Handle, "()V");
            this.sender = sender;
        }

        public void OnError(IMobileGatewayError error)
        {
            // The delegate is read into a local first, so a handler cleared by another thread
            // between the null check and the call cannot cause a null invocation.
            EventHandler<ErrorEventArgs> handler = this.OnErrorHandler;
            if (handler != null)
                handler(this.sender, new ErrorEventArgs (error));
        }

        /// <summary>
        /// Both arguments go into the event args exactly as received, with no null check. A null
        /// from Java therefore reaches subscribers as null.
        /// </summary>
        public void OnSuccess(Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditions termsAndConditions, Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IIssuerData issuerData)
        {
            EventHandler<SuccessEventArgs> handler = this.OnSuccessHandler;
            if (handler != null)
                handler(this.sender, new SuccessEventArgs (termsAndConditions, issuerData));
        }

        /// <summary>
        /// Returns true only when both handler fields are null. This lets a caller recognise a
        /// listener that no longer has any subscriber.
        /// </summary>
        internal static bool __IsEmpty (ICardEligibilityListenerImplementor value)
        {
            return value.OnErrorHandler == null && value.OnSuccessHandler == null;
        }
    }

    /// <summary>
    /// Wraps an existing Java object that implements CardListFetchListener, so .NET code can call
    /// it. DoNotGenerateAcw=true means no Java counterpart is produced for this class, and it only
    /// ever wraps objects created on the Java side.
    /// </summary>
    [Register ("com/dalmevik/mfs/mwsdk/mobilegateway/listener/CardListFetchListener", DoNotGenerateAcw=true)]
    internal class ICardListFetchListenerInvoker : Java.Lang.Object, ICardListFetchListener {
        /// <summary>
        /// Describes the Java interface type. java_class_ref resolves through it to the interface
        /// class, which Validate checks handles against.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/listener/CardListFetchListener", typeof (ICardListFetchListenerInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Hands the runtime the concrete class of the wrapped instance (class_ref) rather than
            // the interface class.
            get { return class_ref; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// A global reference to the wrapped object's actual class. It is taken in the constructor,
        /// used for every GetMethodID lookup, and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// The new modifier hides the base GetObject so that callers get back the listener
        /// interface type directly.
        /// </summary>
        public static new ICardListFetchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ICardListFetchListener> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument, so a handle of the wrong class throws
        /// InvalidCastException before any peer is set up. The message names both the actual Java
        /// class and the expected one.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.mobilegateway.listener.CardListFetchListener"));
            return handle;
        }

        /// <summary>
        /// Zeroing class_ref after deleting it means a second Dispose call skips the delete instead
        /// of freeing the same global reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
        /// is promoted to a global reference for the invoker's lifetime, and the local one is freed
        /// right away.
        /// </summary>
        public ICardListFetchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            var lref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (lref);
            JNIEnv.DeleteLocalRef (lref);
        }

        /// <summary>
        /// Holds the Java-callable delegate for onError. It stays null until the first request and
        /// is then reused.
        /// </summary>
        static Delegate cb_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate over the static n_ method on the first call only, so every later
        /// request returns the same instance.
        /// </summary>
        static Delegate GetOnError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_Handler ()
        {
            if (cb_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ == null)
                cb_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_);
            return cb_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_;
        }

        /// <summary>
        /// Called from Java. native__this is resolved to its managed peer and native_error to a
        /// managed error object, both with DoNotTransfer, so Java keeps ownership of the
        /// references. The managed OnError then runs.
        /// </summary>
        static void n_OnError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
        {
            global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardListFetchListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardListFetchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError> (native_error, JniHandleOwnership.DoNotTransfer);
            __this.OnError (error);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the Java method ID. IntPtr.Zero means it has not been looked up
        /// yet.
        /// </summary>
        IntPtr id_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_;
        /// <summary>
        /// The JNI signature string must match the Java onError declaration exactly, or the method
        /// lookup fails. A null error becomes a null Java reference. Any other error must be a
        /// Java.Lang.Object, or the cast throws InvalidCastException.
        /// </summary>
        public unsafe void OnError (Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error)
        {
            if (id_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ == IntPtr.Zero)
                id_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;)V");
            // The single argument slot lives on the stack and goes away when the method returns,
            // so nothing needs freeing afterwards.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_, __args);
        }

        static Delegate cb_onSuccess_Ljava_util_Collection_;
#pragma warning disable 0169
        static Delegate GetOnSuccess_Ljava_util_Collection_Handler ()
        {
            if (cb_onSuccess_Ljava_util_Collection_ == null)
                cb_onSuccess_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Ljava_util_Collection_);
            return cb_onSuccess_Ljava_util_Collection_;
        }

        /// <summary>
        /// The incoming Java collection is wrapped with JavaCollection.FromJniHandle using
        /// DoNotTransfer. This leaves the reference owned by Java before the managed OnSuccess
        /// receives the collection.
        /// </summary>
        static void n_OnSuccess_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardEntries)
        {
            global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardListFetchListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardListFetchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLiteEntry> cardEntries = global::Android.Runtime.JavaCollection<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLiteEntry>.FromJniHandle (native_cardEntries, JniHandleOwnership.DoNotTransfer);
            __this.OnSuccess (cardEntries);
        }
#pragma warning restore 0169

        IntPtr id_onSuccess_Ljava_util_Collection_;
        /// <summary>
        /// ToLocalJniHandle gives a local Java reference for the managed collection. That reference
        /// is deleted after the call so that repeated calls within one native frame do not pile up
        /// local references.
        /// </summary>
        public unsafe void OnSuccess (global::System.Collections.Generic.ICollection<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLiteEntry> cardEntries)
        {
            if (id_onSuccess_Ljava_util_Collection_ == IntPtr.Zero)
                id_onSuccess_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/util/Collection;)V");
            IntPtr native_cardEntries = global::Android.Runtime.JavaCollection<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLiteEntry>.ToLocalJniHandle (cardEntries);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_cardEntries);
            JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Ljava_util_Collection_, __args);
            JNIEnv.DeleteLocalRef (native_cardEntries);
        }

    }

    /// <summary>
    /// Carries the error from a failed card list fetch to OnErrorHandler subscribers. The value is
    /// fixed at construction and is read-only afterwards.
    /// </summary>
    public class CardListFetchErrorEventArgs : global::System.EventArgs
    {

        public CardListFetchErrorEventArgs (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error)
        {
            this.error = error;
        }

        global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error;
        public global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError Error {
            get { return error; }
        }
    }

    /// <summary>
    /// Carries the card entry collection received by OnSuccess. The same collection reference is
    /// exposed through CardEntries.
    /// </summary>
    public class CardListFetchListenerOnSuccessEventArgs : global::System.EventArgs
    {

        public CardListFetchListenerOnSuccessEventArgs (global::System.Collections.Generic.ICollection<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLiteEntry> cardEntries)
        {
            this.cardEntries = cardEntries;
        }

        global::System.Collections.Generic.ICollection<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLiteEntry> cardEntries;
        public global::System.Collections.Generic.ICollection<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLiteEntry> CardEntries {
            get { return cardEntries; }
        }
    }

    /// <summary>
    /// Registered Java counterpart for card list fetch callbacks. It converts onError and onSuccess
    /// from Java into calls on the two handler fields below.
    /// </summary>
    [Register("mono/com/dalmevik/mfs/mwsdk/mobilegateway/listener/CardListFetchListenerImplementor")]
    internal sealed class ICardListFetchListenerImplementor : Java.Lang.Object, ICardListFetchListener
    {
        /// <summary>
        /// Stored once at construction and reported as the event source to both handlers.
        /// </summary>
        object sender;
        /// <summary>
        /// A null field means the matching callback does nothing. Several handlers can be combined
        /// on one field with +=.
        /// </summary>
        public EventHandler<CardListFetchErrorEventArgs> OnErrorHandler;
        public EventHandler<CardListFetchListenerOnSuccessEventArgs> OnSuccessHandler;

        /// <summary>
        /// Same two-step Java construction as the other implementors: the base takes over the local
        /// reference, then the no-argument constructor completes the object.
        /// </summary>
        public ICardListFetchListenerImplementor(object sender) : base(JNIEnv.StartCreateInstance("mono/com/dalmevik/mfs/mwsdk/mobilegateway/listener/CardListFetchListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(base.Handle, "()V");
            this.sender = sender;
        }

        public void OnError(IMobileGatewayError error)
        {
            // The handler is snapshotted into a local before the null check, so a concurrent
            // removal cannot null it out mid-call.
            EventHandler<CardListFetchErrorEventArgs> handler = this.OnErrorHandler;
            if (handler != null)
                handler(this.sender, new CardListFetchErrorEventArgs (error));
        }

        /// <summary>
        /// The collection is handed on as received, so subscribers see the same instance that Java
        /// delivered.
        /// </summary>
        public void OnSuccess(System.Collections.Generic.ICollection<IMGCardLiteEntry> cardEntries)
        {
            EventHandler<CardListFetchListenerOnSuccessEventArgs> handler = this.OnSuccessHandler;
            if (handler != null)
                handler(this.sender, new CardListFetchListenerOnSuccessEventArgs (cardEntries));
        }

        /// <summary>
        /// True when neither handler is attached, meaning this listener would drop every callback.
        /// </summary>
        internal static bool __IsEmpty (ICardListFetchListenerImplementor value)
        {
            return value.OnErrorHandler == null && value.OnSuccessHandler == null;
        }
    }

    /// <summary>
    /// Wraps a Java CardMetaDataFetchListener so managed calls reach it. It follows the same
    /// pattern as the card list invoker: validate the class, hold a global class reference, and
    /// look up method IDs lazily.
    /// </summary>
    [Register ("com/dalmevik/mfs/mwsdk/mobilegateway/listener/CardMetaDataFetchListener", DoNotGenerateAcw=true)]
    internal class ICardMetaDataFetchListenerInvoker : Java.Lang.Object, ICardMetaDataFetchListener {
        /// <summary>
        /// Names the Java interface whose class Validate checks incoming handles against.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/listener/CardMetaDataFetchListener", typeof (ICardMetaDataFetchListenerInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Returns the concrete runtime class captured in the constructor, not the interface
            // class.
            get { return class_ref; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global class reference. It must stay valid until Dispose, because both method lookups
        /// use it.
        /// </summary>
        IntPtr class_ref;

        public static new ICardMetaDataFetchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ICardMetaDataFetchListener> (handle, transfer);
        }

        /// <summary>
        /// Rejects handles whose Java object does not implement CardMetaDataFetchListener, before
        /// the base constructor stores them.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.mobilegateway.listener.CardMetaDataFetchListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the class reference at most once, then leaves the rest of the cleanup to the
        /// base class.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Turns the local class reference into a global one that outlives this call, then frees
        /// the local reference.
        /// </summary>
        public ICardMetaDataFetchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            var lref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (lref);
            JNIEnv.DeleteLocalRef (lref);
        }

        static Delegate cb_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_;
#pragma warning disable 0169
        static Delegate GetOnError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_Handler ()
        {
            if (cb_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ == null)
                cb_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_);
            return cb_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_;
        }

        /// <summary>
        /// Java-to-managed entry for onError. Neither reference changes owner (DoNotTransfer)
        /// before the managed peer's OnError runs.
        /// </summary>
        static void n_OnError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
        {
            global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardMetaDataFetchListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardMetaDataFetchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError> (native_error, JniHandleOwnership.DoNotTransfer);
            __this.OnError (error);
        }
#pragma warning restore 0169

        IntPtr id_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_;
        /// <summary>
        /// On the first call, the method ID is resolved once against class_ref and cached. A null
        /// error is sent to Java as a null reference.
        /// </summary>
        public unsafe void OnError (Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error)
        {
            if (id_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ == IntPtr.Zero)
                id_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_, __args);
        }

        static Delegate cb_onSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_CardMetaData_;
#pragma warning disable 0169
        static Delegate GetOnSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_CardMetaData_Handler ()
        {
            if (cb_onSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_CardMetaData_ == null)
                cb_onSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_CardMetaData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_CardMetaData_);
            return cb_onSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_CardMetaData_;
        }

        /// <summary>
        /// Java-to-managed entry for onSuccess. The metadata handle is mapped to its managed
        /// wrapper without taking ownership.
        /// </summary>
        static void n_OnSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_CardMetaData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardMetaData)
        {
            global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardMetaDataFetchListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.ICardMetaDataFetchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData cardMetaData = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (native_cardMetaData, JniHandleOwnership.DoNotTransfer);
            __this.OnSuccess (cardMetaData);
        }
#pragma warning restore 0169

        IntPtr id_onSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_CardMetaData_;
        /// <summary>
        /// The signature string refers to the enrollment CardMetaData type and must match the Java
        /// method. A non-null cardMetaData must be a Java.Lang.Object for the cast to succeed.
        /// </summary>
        public unsafe void OnSuccess (Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData cardMetaData)
        {
            if (id_onSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_CardMetaData_ == IntPtr.Zero)
                id_onSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_CardMetaData_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardMetaData;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (cardMetaData == null ? IntPtr.Zero : ((global::Java.Lang.Object) cardMetaData).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_CardMetaData_, __args);
        }

    }

    /// <summary>
    /// Holds the error from a failed metadata fetch for OnErrorHandler subscribers.
    /// </summary>
    public class CardMetaDataFetchErrorEventArgs : global::System.EventArgs
    {

        public CardMetaDataFetchErrorEventArgs (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error)
        {
            this.error = error;
        }

        global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error;
        public global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError Error {
            get { return error; }
        }
    }

    /// <summary>
    /// Holds the metadata delivered to OnSuccess for OnSuccessHandler subscribers.
    /// </summary>
    public class CardMetaDataFetchListenerOnSuccessEventArgs : global::System.EventArgs
    {

        public CardMetaDataFetchListenerOnSuccessEventArgs (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData cardMetaData)
        {
            this.cardMetaData = cardMetaData;
        }

        global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData cardMetaData;
        public global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData CardMetaData {
            get { return cardMetaData; }
        }
    }

    /// <summary>
    /// Registered Java counterpart for metadata fetch callbacks. Each callback becomes one call to
    /// its handler field, if that field is set.
    /// </summary>
    [Register("mono/com/dalmevik/mfs/mwsdk/mobilegateway/listener/CardMetaDataFetchListenerImplementor")]
    internal sealed class ICardMetaDataFetchListenerImplementor : Java.Lang.Object, ICardMetaDataFetchListener
    {
        /// <summary>
        /// The same sender object goes to both error and success handlers.
        /// </summary>
        object sender;
        public EventHandler<CardMetaDataFetchErrorEventArgs> OnErrorHandler;
        public EventHandler<CardMetaDataFetchListenerOnSuccessEventArgs> OnSuccessHandler;

        /// <summary>
        /// The base takes over the local reference from StartCreateInstance, and
        /// FinishCreateInstance then runs the "()V" constructor on that handle.
        /// </summary>
        public ICardMetaDataFetchListenerImplementor(object sender) : base(JNIEnv.StartCreateInstance("mono/com/dalmevik/mfs/mwsdk/mobilegateway/listener/CardMetaDataFetchListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(base.Handle, "()V");
            this.sender = sender;
        }

        public void OnError(IMobileGatewayError error)
        {
            // Reads the handler once so that the null check and the call use the same delegate.
            EventHandler<CardMetaDataFetchErrorEventArgs> handler = this.OnErrorHandler;
            if (handler != null)
                handler(this.sender, new CardMetaDataFetchErrorEventArgs (error));
        }

        /// <summary>
        /// The metadata is passed to subscribers without any check or conversion.
        /// </summary>
        public void OnSuccess(Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData cardMetaData)
        {
            EventHandler<CardMetaDataFetchListenerOnSuccessEventArgs> handler = this.OnSuccessHandler;
            if (handler != null)
                handler(this.sender, new CardMetaDataFetchListenerOnSuccessEventArgs (cardMetaData));
        }

        /// <summary>
        /// Reports whether both handler fields are empty.
        /// </summary>
        internal static bool __IsEmpty (ICardMetaDataFetchListenerImplementor value)
        {
            return value.OnErrorHandler == null && value.OnSuccessHandler == null;
        }
    }

    /// <summary>
    /// Wraps a Java MGCardLifecycleEventListener. Unlike the fetch listeners, both of its callbacks
    /// carry a digital card ID string.
    /// </summary>
    [Register ("com/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener", DoNotGenerateAcw=true)]
    internal class IMGCardLifecycleEventListenerInvoker : Java.Lang.Object, IMGCardLifecycleEventListener {
        /// <summary>
        /// Names the lifecycle listener interface used for the class check in Validate.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener", typeof (IMGCardLifecycleEventListenerInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global class reference used to resolve onError and onSuccess, and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        public static new IMGCardLifecycleEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IMGCardLifecycleEventListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Throws InvalidCastException, naming the actual Java class, when the handle does not
            // implement the lifecycle listener.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.mobilegateway.listener.MGCardLifecycleEventListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Holds the class globally so the method IDs looked up against it remain valid across
        /// calls.
        /// </summary>
        public IMGCardLifecycleEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            var lref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (lref);
            JNIEnv.DeleteLocalRef (lref);
        }

        /// <summary>
        /// Cached delegate for the two-argument onError callback, created on first use.
        /// </summary>
        static Delegate cb_onError_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_;
#pragma warning disable 0169
        /// <summary>
        /// Uses a different marshal delegate type from the one-argument callbacks, because this n_
        /// method receives one more reference argument.
        /// </summary>
        static Delegate GetOnError_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_Handler ()
        {
            if (cb_onError_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ == null)
                cb_onError_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnError_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_);
            return cb_onError_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_;
        }

        /// <summary>
        /// The Java string is read into a .NET string and the error is mapped to its managed
        /// wrapper, both without taking ownership, before the managed OnError gets the pair in
        /// Java's order.
        /// </summary>
        static void n_OnError_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_digitalCardId, IntPtr native_error)
        {
            global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string digitalCardId = global::Android.Runtime.JNIEnv.GetString (native_digitalCardId, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError> (native_error, JniHandleOwnership.DoNotTransfer);
            __this.OnError (digitalCardId, error);
        }
#pragma warning restore 0169

        IntPtr id_onError_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_;
        /// <summary>
        /// The arguments follow the Java signature order: card ID string first, then error.
        /// NewString creates a local Java string that is deleted once the call returns.
        /// </summary>
        public unsafe void OnError (string digitalCardId, Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error)
        {
            if (id_onError_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ == IntPtr.Zero)
                id_onError_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;)V");
            IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_digitalCardId);
            __args [1] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_MobileGatewayError_, __args);
            JNIEnv.DeleteLocalRef (native_digitalCardId);
        }

        /// <summary>
        /// Cached delegate for onSuccess, which takes only the card ID string.
        /// </summary>
        static Delegate cb_onSuccess_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnSuccess_Ljava_lang_String_Handler ()
        {
            if (cb_onSuccess_Ljava_lang_String_ == null)
                cb_onSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Ljava_lang_String_);
            return cb_onSuccess_Ljava_lang_String_;
        }

        /// <summary>
        /// Turns the incoming Java string into a .NET string before calling the managed OnSuccess.
        /// </summary>
        static void n_OnSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_digitalCardId)
        {
            global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string digitalCardId = global::Android.Runtime.JNIEnv.GetString (native_digitalCardId, JniHandleOwnership.DoNotTransfer);
            __this.OnSuccess (digitalCardId);
        }
#pragma warning restore 0169

        IntPtr id_onSuccess_Ljava_lang_String_;
        /// <summary>
        /// Creates a local Java string for the card ID, passes it as the only argument, and deletes
        /// the local reference afterwards so it does not outlive the call.
        /// </summary>
        public unsafe void OnSuccess (string digitalCardId)
        {
            if (id_onSuccess_Ljava_lang_String_ == IntPtr.Zero)
                id_onSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/lang/String;)V");
            IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_digitalCardId);
            JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_digitalCardId);
        }

    }

    /// <summary>
    /// Pairs the digital card ID with the error reported for it, so a subscriber can tell which
    /// card failed. Both values are fixed at construction.
    /// </summary>
    public class CardLifecycleErrorEventArgs : global::System.EventArgs
    {

        public CardLifecycleErrorEventArgs (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error)
        {
            this.digitalCardId = digitalCardId;
            this.error = error;
        }

        string digitalCardId;
        public string DigitalCardId {
            get { return digitalCardId; }
        }

        global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError error;
        public global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMobileGatewayError Error {
            get { return error; }
        }
    }
}
