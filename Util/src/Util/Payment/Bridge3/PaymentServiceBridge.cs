/*
 * Exposes a Java payment-service object to .NET code and lets .NET subclasses stand in for it on
 * the Java side. Calls run in two directions. Each public virtual member packs its arguments into
 * JNI values and invokes the matching Java method through the shared _members table. Each static
 * n_ method is the entry Java uses to reach a .NET override: it unwraps the JNI handles and calls
 * that same virtual member. The Get...Handler methods create and cache those entry delegates on
 * first request, and each Register attribute ties a Java name and signature to its handler.
 * Instances come from CreateInstance or from the runtime wrapping an existing Java reference
 * through the protected constructor.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Util.Payment.Bridge3 {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java class is produced for this type; it maps onto the
	/// existing Java class named here. The same class name must appear in _members and in
	/// CreateInstance's return signature, or lookups and casts will not line up.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/bk/b", DoNotGenerateAcw=true)]
	public class PaymentServiceBridge : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentBusinessService {
		/// <summary>
		/// Shared per-class lookup table that every member below uses. It resolves the Java class
		/// once and caches each method ID under its "name.signature" key. Every __id string below
		/// must therefore match a real Java method exactly, or the lookup fails on that method's
		/// first call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bk/b", typeof (PaymentServiceBridge));

		/// <summary>
		/// Raw JNI handle of the Java class, owned and kept alive by _members; callers borrow it
		/// and must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the Java.Lang.Object base route its own JNI calls through this class's lookup
		/// table instead of a base table, so base-class helpers resolve methods against the right
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the Java class handle this wrapper corresponds to. It is taken from _members,
		/// like ThresholdType below, so the class handle and the .NET type cannot drift apart.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The .NET type paired with the Java class in _members, which the runtime compares against
		/// an instance's actual type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used by the runtime when it wraps a Java object that already exists, as the GetObject
		/// calls below do. transfer says whether the new wrapper takes over the passed reference or
		/// leaves it with the caller.
		/// </summary>
		protected PaymentServiceBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached native-callback delegate for the getter. It stays null until
		/// GetGetActivatedPaymentServiceHandler first runs and is reused after that.
		/// </summary>
		static Delegate cb_getActivatedPaymentService;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name, through the Register attribute on the getter, when a .NET subclass
		/// is exposed to Java. JNINativeWrapper.CreateDelegate wraps n_GetActivatedPaymentService
		/// with the runtime's exception handling at the JNI boundary. The null check means at most
		/// one delegate is kept per process once set.
		/// </summary>
		static Delegate GetGetActivatedPaymentServiceHandler ()
		{
			if (cb_getActivatedPaymentService == null)
				cb_getActivatedPaymentService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivatedPaymentService);
			return cb_getActivatedPaymentService;
		}

		/// <summary>
		/// Entry point Java uses to reach a .NET override. native__this is the Java object, and
		/// GetObject resolves it to its existing .NET peer. DoNotTransfer is used because the
		/// reference belongs to the current JNI call frame, not to the wrapper.
		/// </summary>
		static IntPtr n_GetActivatedPaymentService (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Payment.Bridge3.PaymentServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge3.PaymentServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference for Java to consume, since the property's own wrapper
			// keeps its handle. A null property value gives a zero handle, which Java receives as
			// null.
			return JNIEnv.ToLocalJniHandle (__this.ActivatedPaymentService);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a subclass can supply its own service object. The base getter fetches the
		/// value from the Java getter through _members.
		/// </summary>
		public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService ActivatedPaymentService {
			// The third argument names the handler above; it is what links Java's
			// getActivatedPaymentService to a .NET override.
			[Register ("getActivatedPaymentService", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentService;", "GetGetActivatedPaymentServiceHandler")]
			get {
				const string __id = "getActivatedPaymentService.()Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentService;";
			
				// For an instance of a .NET subclass, InvokeVirtualObjectMethod calls the Java
				// method nonvirtually. An override that falls back to this base getter therefore
				// reaches Java's implementation instead of recursing into itself. No arguments are
				// passed, so the array is null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; without that transfer, each call would leak one local reference. A
				// Java null becomes a .NET null.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for the three-argument activate overload, which takes a card.
		/// It has its own field because the two activate overloads have different Java signatures.
		/// </summary>
		static Delegate cb_activate_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily, exactly like the getter's handler. The Action has five IntPtr parameters:
		/// environment, receiver, and the three arguments.
		/// </summary>
		static Delegate GetActivate_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Handler ()
		{
			if (cb_activate_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_ == null)
				cb_activate_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Activate_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_);
			return cb_activate_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_;
		}

		/// <summary>
		/// Java calls this when it invokes activate on a .NET subclass instance. The parameter
		/// order matches the JNI signature: card, payment type, listener.
		/// </summary>
		static void n_Activate_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Util.Payment.Bridge3.PaymentServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge3.PaymentServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each argument handle is wrapped with DoNotTransfer, so the wrappers never release
			// references that Java still owns. A zero handle gives null here.
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCard p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCard> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p2 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual Activate, so the subclass override runs with .NET-typed
			// arguments.
			__this.Activate (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs the three-argument Java activate with its handler. Both activate overloads share a
		/// name, so only the signature tells them apart.
		/// </summary>
		[Register ("activate", "(Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCard;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V", "GetActivate_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Handler")]
		public virtual unsafe void Activate (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCard p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p2)
		{
			// The key is the method name, a dot, and the exact JNI signature from the Register
			// attribute; _members uses it to find and cache the method ID.
			const string __id = "activate.(Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCard;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V";
			try {
				// stackalloc keeps the argument array on the stack only for this call. Slot order
				// must follow the signature's parameter order, because JNI matches arguments by
				// position alone.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes a zero handle, which Java receives as null. The cast
				// requires every non-null argument to be a Java.Lang.Object wrapper, or it throws
				// before any Java call is made.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Blocks until Java returns. If Java raises an exception, it surfaces here as a
				// .NET exception, and the finally block below still runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive holds each wrapper until after the call. This stops the collector from
				// finalizing a wrapper and releasing the handle copied into __args while Java is
				// still reading it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached callback delegate for the two-argument activate overload, which has no card
		/// parameter.
		/// </summary>
		static Delegate cb_activate_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_;
#pragma warning disable 0169
		static Delegate GetActivate_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Handler ()
		{
			if (cb_activate_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_ == null)
				cb_activate_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Activate_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_);
			return cb_activate_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_;
		}

		/// <summary>
		/// Same unwrapping as the three-argument entry, shifted by one slot: native_p0 is the
		/// payment type and native_p1 the listener.
		/// </summary>
		static void n_Activate_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Util.Payment.Bridge3.PaymentServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge3.PaymentServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Activate (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Links the card-less Java activate to its own handler, so a subclass can override this
		/// overload independently of the other.
		/// </summary>
		[Register ("activate", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V", "GetActivate_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Handler")]
		public virtual unsafe void Activate (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p1)
		{
			const string __id = "activate.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V";
			try {
				// Two slots, matching the two parameters in the signature; a wrong count would
				// pass garbage to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers reachable until the Java call has finished with their
				// handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for activateCard, whose first argument is a Java string rather
		/// than a wrapped object.
		/// </summary>
		static Delegate cb_activateCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_;
#pragma warning disable 0169
		static Delegate GetActivateCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_Handler ()
		{
			if (cb_activateCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_ == null)
				cb_activateCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ActivateCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_);
			return cb_activateCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_;
		}

		/// <summary>
		/// Six-pointer entry: environment, receiver, then the string, payment type,
		/// activation-progress listener, and card-activation listener handles.
		/// </summary>
		static void n_ActivateCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Util.Payment.Bridge3.PaymentServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge3.PaymentServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's contents into a new .NET string. DoNotTransfer
			// leaves the reference with the JNI frame; a zero handle gives null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p2 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ICardActivationListener p3 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ICardActivationListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The override receives a plain .NET string, so it never touches the Java string
			// reference.
			__this.ActivateCard (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registers activateCard with its string-first signature; the key below must repeat that
		/// signature exactly.
		/// </summary>
		[Register ("activateCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;Lcom/dalmevik/mfs/mwsdk/payment/engine/CardActivationListener;)V", "GetActivateCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_Handler")]
		public virtual unsafe void ActivateCard (string p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p2, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ICardActivationListener p3)
		{
			const string __id = "activateCard.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;Lcom/dalmevik/mfs/mwsdk/payment/engine/CardActivationListener;)V";
			// NewString creates a local reference holding a Java copy of p0. It is made before the
			// try, so the finally block only deletes a reference that actually exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The string goes in as the raw local reference itself, not through a Handle
				// property, because no wrapper object exists for it.
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference from NewString. Without this, each call would leave
				// a reference in the thread's local-reference table until control returns to Java,
				// and repeated calls on a long-lived thread could exhaust it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// The string parameter needs no KeepAlive: Java reads its own copy through
				// native_p0, not through the .NET string.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached callback delegate for activateNonDefaultCard. Its argument shape is the same as
		/// activateCard's.
		/// </summary>
		static Delegate cb_activateNonDefaultCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_;
#pragma warning disable 0169
		static Delegate GetActivateNonDefaultCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_Handler ()
		{
			if (cb_activateNonDefaultCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_ == null)
				cb_activateNonDefaultCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ActivateNonDefaultCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_);
			return cb_activateNonDefaultCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_;
		}

		/// <summary>
		/// Unwraps the same four arguments as the activateCard entry and in the same order, then
		/// calls the non-default variant.
		/// </summary>
		static void n_ActivateNonDefaultCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Util.Payment.Bridge3.PaymentServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge3.PaymentServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The card string is copied out of Java with DoNotTransfer, so Java still owns the
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p2 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ICardActivationListener p3 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ICardActivationListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.ActivateNonDefaultCard (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// This has the same signature as activateCard, so only the Java method name separates the
		/// two; each still needs its own key and handler.
		/// </summary>
		[Register ("activateNonDefaultCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;Lcom/dalmevik/mfs/mwsdk/payment/engine/CardActivationListener;)V", "GetActivateNonDefaultCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_payment_engine_CardActivationListener_Handler")]
		public virtual unsafe void ActivateNonDefaultCard (string p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p2, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ICardActivationListener p3)
		{
			const string __id = "activateNonDefaultCard.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;Lcom/dalmevik/mfs/mwsdk/payment/engine/CardActivationListener;)V";
			// A local reference is made for the string and released in the finally block below,
			// exactly as in ActivateCard.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the string reference even when the Java call throws, so the reference
				// is not left in the table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached callback delegate for deactivate, which takes no arguments.
		/// </summary>
		static Delegate cb_deactivate;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_Deactivate once and keeps it. The Action takes only the environment and receiver
		/// pointers.
		/// </summary>
		static Delegate GetDeactivateHandler ()
		{
			if (cb_deactivate == null)
				cb_deactivate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deactivate);
			return cb_deactivate;
		}

		/// <summary>
		/// There is nothing to unwrap besides the receiver, so the entry only finds the peer and
		/// dispatches.
		/// </summary>
		static void n_Deactivate (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Payment.Bridge3.PaymentServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge3.PaymentServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Deactivate ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature "()V" means no parameters and no return value.
		/// </summary>
		[Register ("deactivate", "()V", "GetDeactivateHandler")]
		public virtual unsafe void Deactivate ()
		{
			const string __id = "deactivate.()V";
			// Passes null for the argument array because the Java method takes none, so there is
			// nothing to keep alive afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for the four-argument generateApplicationCryptogram, which
		/// takes a card.
		/// </summary>
		static Delegate cb_generateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_;
#pragma warning disable 0169
		static Delegate GetGenerateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Handler ()
		{
			if (cb_generateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_ == null)
				cb_generateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_);
			return cb_generateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_;
		}

		/// <summary>
		/// Argument order is card, payment type, input data, listener; this follows the Register
		/// signature below.
		/// </summary>
		static void n_GenerateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Util.Payment.Bridge3.PaymentServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge3.PaymentServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCard p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCard> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType> (native_p1, JniHandleOwnership.DoNotTransfer);
			// PaymentInputData is a class wrapper rather than an interface, but it is resolved the
			// same way: Java keeps the reference, and a zero handle gives null.
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.PaymentInputData p2 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.PaymentInputData> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p3 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Calls the four-argument virtual method, so the overload with the card is the one
			// that gets overridden.
			__this.GenerateApplicationCryptogram (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// One of two Java overloads with this name. The card parameter in the signature is what
		/// separates it from the three-argument form.
		/// </summary>
		[Register ("generateApplicationCryptogram", "(Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCard;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentInputData;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V", "GetGenerateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCard_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Handler")]
		public virtual unsafe void GenerateApplicationCryptogram (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCard p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.PaymentInputData p2, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p3)
		{
			const string __id = "generateApplicationCryptogram.(Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCard;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentInputData;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V";
			try {
				// Four slots, one per parameter in signature order; each non-null argument
				// contributes its wrapper's handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All four wrappers stay reachable until Java returns, because their handles were
				// copied into __args.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached callback delegate for the three-argument generateApplicationCryptogram, which has
		/// no card.
		/// </summary>
		static Delegate cb_generateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_;
#pragma warning disable 0169
		static Delegate GetGenerateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Handler ()
		{
			if (cb_generateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_ == null)
				cb_generateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_);
			return cb_generateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_;
		}

		/// <summary>
		/// native_p0 is the payment type here, not a card, because the card-less signature starts
		/// one argument later.
		/// </summary>
		static void n_GenerateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Util.Payment.Bridge3.PaymentServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge3.PaymentServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.PaymentInputData p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.PaymentInputData> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p2 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the three-argument overload, which a subclass overrides separately
			// from the card form.
			__this.GenerateApplicationCryptogram (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature leaves out the card, matching the three-slot array below.
		/// </summary>
		[Register ("generateApplicationCryptogram", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentInputData;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V", "GetGenerateApplicationCryptogram_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentInputData_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Handler")]
		public virtual unsafe void GenerateApplicationCryptogram (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.PaymentInputData p1, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p2)
		{
			const string __id = "generateApplicationCryptogram.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentInputData;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V";
			try {
				// Three slots holding payment type, input data, and listener, in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the three wrappers alive across the Java call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached callback delegate for generateQRCodePaymentData, which takes a string and a
		/// listener.
		/// </summary>
		static Delegate cb_generateQRCodePaymentData_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_;
#pragma warning disable 0169
		static Delegate GetGenerateQRCodePaymentData_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Handler ()
		{
			if (cb_generateQRCodePaymentData_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_ == null)
				cb_generateQRCodePaymentData_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateQRCodePaymentData_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_);
			return cb_generateQRCodePaymentData_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_;
		}

		/// <summary>
		/// Converts the string and the listener, then dispatches; the order matches the Java
		/// signature.
		/// </summary>
		static void n_GenerateQRCodePaymentData_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Util.Payment.Bridge3.PaymentServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge3.PaymentServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a .NET string before the override runs, and Java
			// keeps its own reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GenerateQRCodePaymentData (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registers the string-and-listener signature for QR data generation.
		/// </summary>
		[Register ("generateQRCodePaymentData", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V", "GetGenerateQRCodePaymentData_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Handler")]
		public virtual unsafe void GenerateQRCodePaymentData (string p0, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p1)
		{
			const string __id = "generateQRCodePaymentData.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;)V";
			// A local reference is created for the string so Java gets its own copy for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the string's local reference on every exit path, including when the Java
				// call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for getAuthenticationFlowPriorToPayment. Unlike most methods
		/// here, this one takes the listener first and the payment type second.
		/// </summary>
		static Delegate cb_getAuthenticationFlowPriorToPayment_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_;
#pragma warning disable 0169
		static Delegate GetGetAuthenticationFlowPriorToPayment_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Handler ()
		{
			if (cb_getAuthenticationFlowPriorToPayment_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_ == null)
				cb_getAuthenticationFlowPriorToPayment_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAuthenticationFlowPriorToPayment_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_);
			return cb_getAuthenticationFlowPriorToPayment_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_;
		}

		/// <summary>
		/// native_p0 is the listener and native_p1 the payment type, the reverse of most other
		/// entries in this class.
		/// </summary>
		static void n_GetAuthenticationFlowPriorToPayment_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Util.Payment.Bridge3.PaymentServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge3.PaymentServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetAuthenticationFlowPriorToPayment (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature puts the listener first. The handler, the __args slots, and overrides must
		/// all keep that order, or the two arguments would be swapped.
		/// </summary>
		[Register ("getAuthenticationFlowPriorToPayment", "(Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)V", "GetGetAuthenticationFlowPriorToPayment_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Handler")]
		public virtual unsafe void GetAuthenticationFlowPriorToPayment (global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1)
		{
			const string __id = "getAuthenticationFlowPriorToPayment.(Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)V";
			try {
				// Slot 0 is the listener and slot 1 the payment type, following the signature
				// rather than the order used by activate.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until Java has finished the call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for initialize, whose single argument is a listener from the
		/// configuration package.
		/// </summary>
		static Delegate cb_initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_;
#pragma warning disable 0169
		static Delegate GetInitialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_Handler ()
		{
			if (cb_initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_ == null)
				cb_initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_);
			return cb_initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_;
		}

		/// <summary>
		/// Only one argument to unwrap: the controller listener, resolved without taking ownership.
		/// </summary>
		static void n_Initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Payment.Bridge3.PaymentServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge3.PaymentServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The listener type comes from a different Java package than the other listeners, and the
		/// signature must name that package.
		/// </summary>
		[Register ("initialize", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;)V", "GetInitialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_Handler")]
		public virtual unsafe void Initialize (global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener p0)
		{
			const string __id = "initialize.(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;)V";
			try {
				// A single slot for the listener handle; a null listener is passed to Java as
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for reset, which takes no arguments.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Finds the peer and calls the virtual Reset with no arguments.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Payment.Bridge3.PaymentServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge3.PaymentServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature "()V" means Java's reset has no parameters and returns nothing.
		/// </summary>
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			const string __id = "reset.()V";
			// Passes null for the arguments, as Deactivate does; there is nothing to release
			// afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for startAuthentication, which uses the same listener-first
		/// order as getAuthenticationFlowPriorToPayment.
		/// </summary>
		static Delegate cb_startAuthentication_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_;
#pragma warning disable 0169
		static Delegate GetStartAuthentication_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Handler ()
		{
			if (cb_startAuthentication_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_ == null)
				cb_startAuthentication_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartAuthentication_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_);
			return cb_startAuthentication_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_;
		}

		/// <summary>
		/// native_p0 is the listener and native_p1 the payment type, matching the signature below.
		/// </summary>
		static void n_StartAuthentication_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Util.Payment.Bridge3.PaymentServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge3.PaymentServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartAuthentication (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registers startAuthentication with the listener before the payment type.
		/// </summary>
		[Register ("startAuthentication", "(Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)V", "GetStartAuthentication_Lcom_dalmevik_mfs_mwsdk_payment_PaymentServiceListener_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Handler")]
		public virtual unsafe void StartAuthentication (global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1)
		{
			const string __id = "startAuthentication.(Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)V";
			try {
				// The slot order follows the listener-first signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener and payment-type wrappers alive until Java returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}


		/// <summary>
		/// The handler name is empty, so nothing can override this from .NET. It calls a static
		/// Java method whose return type is this same Java class.
		/// </summary>
		[Register ("ˋ", "()Lutil/h/xy/bk/b;", "")]
		public unsafe static global::Util.Payment.Bridge3.PaymentServiceBridge CreateInstance ()
		{
			const string __id = "ˋ.()Lutil/h/xy/bk/b;";
		
			// Goes through StaticMethods, so there is no receiver; null is passed because the
			// method takes no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Wraps the result as PaymentServiceBridge and takes over the returned local
			// reference. A Java null gives null, so callers must check the result before using it.
			return global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge3.PaymentServiceBridge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
