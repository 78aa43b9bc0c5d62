/*
 * Wraps a Java object that implements the terminal-service interface so managed code can use it as
 * IPrivomexTerminalService, and routes calls in both directions. Managed-to-Java: each public
 * method turns its arguments into JNI values, calls the Java method of the same name on the
 * wrapped handle, then releases any temporary references it made. Java-to-managed: each n_ method
 * turns raw JNI handles back into managed objects and calls the interface method. All lookups go
 * through class_ref, a global reference to the wrapped object's runtime class. The constructor
 * sets class_ref and Dispose releases it, so wrapper methods may only run in between.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Ralsalio.Privomex.Android.Sdk.Service {
	/// <summary>
	/// Binds this managed type to the named Java type. DoNotGenerateAcw=true tells the Android
	/// build not to emit a Java callable wrapper class for it, because it only wraps Java objects
	/// that already exist and is never created from the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/service/IPrivomexTerminalService", DoNotGenerateAcw=true)]
	internal class IPrivomexTerminalServiceInvoker : global::Java.Lang.Object, global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService {
		/// <summary>
		/// Static, so all instances share it. It is the peer-member table for the interface's JNI
		/// type name, linked to this invoker type. java_class_ref, JniPeerMembers and ThresholdType
		/// all read from it, so the JNI name given here must match the one in the Register
		/// attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ralsalio/privomex/android/sdk/service/IPrivomexTerminalService", typeof (IPrivomexTerminalServiceInvoker));

		/// <summary>
		/// Handle of the interface's own Java class, resolved through _members. Only Validate reads
		/// it, for the instance-of test. Do not confuse it with class_ref, which is the concrete
		/// class of one particular wrapped object and is used for method lookups.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the shared peer-member table, so base-class JNI
		/// operations on this peer use the interface's JNI type name.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class this peer is bound to. It reads the per-instance
		/// class_ref, so after Dispose it yields IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Tells the base class which managed type the threshold class maps to, taken from the
		/// shared peer-member table rather than from this object's runtime type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global JNI reference to the runtime class of the wrapped Java object, owned by this
		/// instance. The constructor creates it and Dispose deletes it. Every GetMethodID call
		/// below passes it, so any wrapper method called after Dispose would look up against
		/// IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle, typed as the interface. The `new` modifier
		/// hides the inherited static GetObject; this one passes the interface type to the generic
		/// overload. transfer states who owns the handle afterwards: TransferLocalRef hands the
		/// caller's local reference to the peer, while DoNotTransfer leaves the caller responsible
		/// for releasing it.
		/// </summary>
		public static new IPrivomexTerminalService? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPrivomexTerminalService> (handle, transfer);
		}

		/// <summary>
		/// Guard that runs inside the constructor's base-call argument, so it runs before the base
		/// constructor takes the handle. If the Java object is not an instance of the interface
		/// class, construction stops with InvalidCastException and no peer is made.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The JNI instance-of test also succeeds for subclasses and for any class that
			// implements the interface. The error message reports the object's actual Java class
			// name next to the expected dotted interface name, so a failing cast names both types.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ralsalio.privomex.android.sdk.service.IPrivomexTerminalService"));
			// Returns the handle unchanged so the call can sit directly in the base(...) argument
			// list.
			return handle;
		}

		/// <summary>
		/// Releases the cached class reference before the base class releases the object handle.
		/// Both are JNI references, and the garbage collector frees neither.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check makes a second Dispose call harmless: class_ref is zeroed below, so a
			// repeat call skips the delete instead of deleting a global reference that is already
			// gone.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete is what the guard above depends on. It also makes
			// ThresholdClass report IntPtr.Zero from here on.
			this.class_ref = IntPtr.Zero;
			// Called last, so the base still holds a live handle while class_ref is being
			// released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first as the base argument. Once the base constructor has stored the
		/// handle under the given ownership rule, the body reads the object's concrete class and
		/// keeps it.
		/// </summary>
		public IPrivomexTerminalServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid inside the current
			// native frame. It is read from the stored Handle, so the base constructor must
			// already have run, which the : base(...) order guarantees.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promotes the class reference to a global one so it stays valid across later calls
			// and threads. Every cached method ID in this class is looked up against it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Frees the temporary local reference right away. Leaving it would use up a slot in
			// the thread's local reference table until the current native frame returns.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cache for the delegate that lets Java call into n_Activate. It stays null until the
		/// handler getter first runs, and is then shared by all instances because it is static.
		/// </summary>
		static Delegate? cb_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback delegate for activate.
		/// JNINativeWrapper.CreateDelegate wraps n_Activate so it can be handed to the runtime as a
		/// native method entry. The cast to _JniMarshal_PPLL_V compiles only because n_Activate
		/// takes four IntPtr parameters and returns void.
		/// </summary>
		static Delegate GetActivate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			// Check-then-assign without a lock. Two threads may each build a delegate, but either
			// result wraps the same static method, so whichever store wins behaves the same.
			if (cb_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for activate. jnienv and native__this identify the calling
		/// thread's environment and the Java receiver. native_p0 and native_p1 are the Transaction
		/// and ICCMIDUIActions references, which stay owned by the Java caller.
		/// </summary>
		static void n_Activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds or creates the managed object for the Java receiver. DoNotTransfer is required
			// here because the reference belongs to the Java caller's frame; taking ownership
			// would delete it under the caller. The trailing ! only silences the nullable warning.
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_p0 (Java null) gives a null p0 here. The p0! at the call below removes
			// only the compiler warning, so the implementation still receives null.
			global::Ralsalio.Privomex.Sdk.Data.Transaction? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Argument order matches the Java signature: Transaction first, then ICCMIDUIActions.
			// The call returns nothing, so there is nothing to marshal back.
			__this.Activate (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID for activate. IntPtr.Zero means it has not been
		/// looked up yet.
		/// </summary>
		IntPtr id_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls Java activate(Transaction, CCMIDUIActions) on the wrapped object. Both arguments
		/// are already Java peers, so no temporary references are made and none need releasing
		/// afterwards.
		/// </summary>
		public unsafe void Activate (global::Ralsalio.Privomex.Sdk.Data.Transaction? p0, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p1)
		{
			// The first call looks up the ID by name and exact JNI signature on the object's
			// runtime class. If the signature string does not match a method on that class the
			// lookup fails, so it must change whenever the Java parameter list does.
			if (id_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "activate", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// The argument block lives on the stack for this call only. JNI reads it synchronously
			// during CallVoidMethod, so nothing has to outlive the method.
			JValue* __args = stackalloc JValue [2];
			// A null managed argument becomes IntPtr.Zero, which Java sees as null. A non-null one
			// is cast to Java.Lang.Object to read its handle, so the Transaction passed in must be
			// a Java-backed peer.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Issues the call on the wrapped handle with the cached ID. Slot 0 carries the
			// transaction and slot 1 the actions object, in the order the signature declares.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// Static cache for the cancelTransaction callback delegate. It has its own field because
		/// it wraps a different n_ method from activate, even though the parameter shapes match.
		/// </summary>
		static Delegate? cb_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the cancelTransaction callback once and reuses it. It uses the same marshal
		/// delegate type as activate, because both Java methods take two object references and
		/// return void.
		/// </summary>
		static Delegate GetCancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for cancelTransaction. It converts the Transaction and
		/// ICCMIDUIActions references without taking ownership, then forwards them to the managed
		/// implementation.
		/// </summary>
		static void n_CancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Transaction? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Nulls coming from Java reach CancelTransaction unchanged. The ! operators change
			// only the compiler's nullability analysis.
			__this.CancelTransaction (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for cancelTransaction. It is separate from the activate ID, because JNI
		/// IDs are per method even when the signatures are identical.
		/// </summary>
		IntPtr id_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Passes a Transaction and an actions object to Java cancelTransaction. The only work
		/// besides the call itself is the lazy ID lookup and packing two handles.
		/// </summary>
		public unsafe void CancelTransaction (global::Ralsalio.Privomex.Sdk.Data.Transaction? p0, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p1)
		{
			// Looks up the ID once per instance by name and signature. The descriptor lists
			// Transaction then CCMIDUIActions and a void return; a mismatch with the Java class
			// makes the lookup fail.
			if (id_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "cancelTransaction", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			JValue* __args = stackalloc JValue [2];
			// Slot 0 takes the transaction handle, or zero for null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls the method on the wrapped object. No local references were created, so there
			// is no cleanup step after it.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// Static cache for the checkAppInstance callback delegate, the first of the shown
		/// callbacks with an object return value.
		/// </summary>
		static Delegate? cb_checkAppInstance_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The marshal type _JniMarshal_PPL_L matches n_CheckAppInstance: two context pointers, one
		/// object argument, and an IntPtr result that goes back to Java.
		/// </summary>
		static Delegate GetCheckAppInstance_Ljava_lang_String_Handler ()
		{
			if (cb_checkAppInstance_Ljava_lang_String_ == null)
				cb_checkAppInstance_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CheckAppInstance_Ljava_lang_String_);
			return cb_checkAppInstance_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for checkAppInstance. The string argument is copied into a managed
		/// string, and the managed result is turned into a JNI handle that becomes the Java return
		/// value.
		/// </summary>
		static IntPtr n_CheckAppInstance_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java characters into a new managed string. DoNotTransfer leaves
			// the caller's reference alone, because Java still owns it.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java side a local reference to the returned exception
			// object's Java peer. The result is passed straight through, with no ! here, because
			// the managed return type already allows null.
			return JNIEnv.ToLocalJniHandle (__this.CheckAppInstance (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for checkAppInstance, which takes a String and returns an
		/// exception-typed object.
		/// </summary>
		IntPtr id_checkAppInstance_Ljava_lang_String_;
		/// <summary>
		/// Asks the Java object to check the given string and returns its answer as a
		/// PrivomexException object. The exception comes back as a return value and is not thrown
		/// here, so callers must inspect the result themselves.
		/// </summary>
		public unsafe global::Ralsalio.Privomex.Api.Error.Exceptions.PrivomexException? CheckAppInstance (string? p0)
		{
			// Note that the return descriptor names the exception class; the signature must
			// include the return type, or GetMethodID will not match.
			if (id_checkAppInstance_Ljava_lang_String_ == IntPtr.Zero)
				id_checkAppInstance_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkAppInstance", "(Ljava/lang/String;)Lmorpho/privomex/api/error/exceptions/PrivomexException;");
			// Copies the managed string into a new Java string, held as a local reference that
			// this method must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// CallObjectMethod returns a local reference. TransferLocalRef gives that reference to
			// the managed wrapper GetObject builds or finds, so this method does not delete it.
			// The result is kept in __rm so the argument cleanup below can run before returning.
			var __rm = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Error.Exceptions.PrivomexException> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_checkAppInstance_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the argument string only after the call has returned, because Java reads it
			// during the call. Moving this line above the call would pass Java a dead reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Static cache for the callback delegate of the two-string
		/// createAuthenticationTransaction.
		/// </summary>
		static Delegate? cb_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Uses _JniMarshal_PPLLL_V because the Java method takes three object references (two
		/// strings and the actions object) and returns void.
		/// </summary>
		static Delegate GetCreateAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_CreateAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for createAuthenticationTransaction. The two Java strings are
		/// copied into managed strings, and the actions reference is wrapped without taking
		/// ownership.
		/// </summary>
		static void n_CreateAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second string is converted the same way as the first. Each conversion is
			// independent, so a null in either slot turns into a null managed string without
			// affecting the other.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards the arguments in Java parameter order. The implementation gets plain
			// strings, so nothing flows back to the Java caller.
			__this.CreateAuthenticationTransaction (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for createAuthenticationTransaction(String, String, CCMIDUIActions).
		/// </summary>
		IntPtr id_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Sends two strings and an actions object to Java createAuthenticationTransaction. Both
		/// strings are turned into temporary Java strings that live only for the duration of the
		/// call.
		/// </summary>
		public unsafe void CreateAuthenticationTransaction (string? p0, string? p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2)
		{
			if (id_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "createAuthenticationTransaction", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// Both strings are converted before the argument block is filled, because JValue holds
			// only handles. For example, inputs ("a", "b") become two separate local references in
			// slots 0 and 1.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// Slot 2 carries the actions object's handle, or zero for null, matching the third
			// position in the descriptor.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Both temporary strings are released after the call, in any order. Skipping this in a
			// loop would fill the thread's local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Static cache for the callback delegate of createIDPAuthenticationTransaction.
		/// </summary>
		static Delegate? cb_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// The three-reference marshal shape fits this method's String, Idp and CCMIDUIActions
		/// parameters, so the same delegate type as the two-string variant applies.
		/// </summary>
		static Delegate GetCreateIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_CreateIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for createIDPAuthenticationTransaction. Only the first argument is
		/// a string and is copied; the Idp and actions references are wrapped as peers.
		/// </summary>
		static void n_CreateIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Idp argument is looked up as a Java-backed managed object, not copied. Changes
			// the implementation makes through it act on the same Java object the caller passed.
			global::Ralsalio.Privomex.Android.Sdk.Model.Idp? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Model.Idp> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the managed implementation with the string, Idp and actions object in Java
			// order.
			__this.CreateIDPAuthenticationTransaction (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for createIDPAuthenticationTransaction(String, Idp, CCMIDUIActions).
		/// </summary>
		IntPtr id_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls Java createIDPAuthenticationTransaction. Of its three arguments only the string
		/// needs a temporary Java object; the Idp and actions arguments pass their existing
		/// handles.
		/// </summary>
		public unsafe void CreateIDPAuthenticationTransaction (string? p0, global::Ralsalio.Privomex.Android.Sdk.Model.Idp? p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2)
		{
			if (id_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "createIDPAuthenticationTransaction", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/Idp;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// The one local reference this method creates. It must be released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// Slot 1 takes the Idp handle, or zero for null. Idp is a Java-backed type, so the
			// cast to Java.Lang.Object exposes its handle.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The string in slot 0 is still alive here because it is only released on the next
			// line.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Releases only native_p0, since the other two slots hold handles owned by their
			// managed peers, not by this method.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static cache for the deleteKeyring callback delegate. The Z in the name marks the
		/// boolean parameter in the Java signature.
		/// </summary>
		static Delegate? cb_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// The marshal type _JniMarshal_PPLZL_V reflects a reference, a boolean and another
		/// reference, which is why n_DeleteKeyring takes a bool directly rather than an IntPtr.
		/// </summary>
		static Delegate GetDeleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_DeleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for deleteKeyring. The boolean arrives by value and needs no
		/// conversion; only the Transaction and actions references are wrapped.
		/// </summary>
		static void n_DeleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Transaction? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// p1 is passed as is, with no !, because a primitive bool can never be null.
			__this.DeleteKeyring (p0!, p1, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for deleteKeyring(Transaction, boolean, CCMIDUIActions).
		/// </summary>
		IntPtr id_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Sends a transaction, a flag and an actions object to Java deleteKeyring. The flag sits
		/// in the middle of the argument list, so the slot order matters.
		/// </summary>
		public unsafe void DeleteKeyring (global::Ralsalio.Privomex.Sdk.Data.Transaction? p0, bool p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2)
		{
			// The Z between the Transaction and CCMIDUIActions descriptors is the boolean.
			// Reordering the Java parameters requires changing both this string and the slot
			// assignments below.
			if (id_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "deleteKeyring", "(Lmorpho/privomex/sdk/data/Transaction;ZLmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The bool overload of JValue fills the boolean slot Java reads for Z. Slot 1 must
			// stay the flag, because JNI reads the block by position and does not check types.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// No local references were created, so the call is the last step.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// Static cache for the generateHOTP callback delegate. It is a String-returning method, so
		/// its n_ method returns an IntPtr.
		/// </summary>
		static Delegate? cb_generateHOTP_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLL_L: two context pointers, two object arguments and an object result,
		/// matching n_GenerateHOTP.
		/// </summary>
		static Delegate GetGenerateHOTP_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_generateHOTP_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_generateHOTP_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GenerateHOTP_Ljava_lang_String_Ljava_lang_String_);
			return cb_generateHOTP_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for generateHOTP. It copies both Java strings, calls the managed
		/// implementation, and converts the managed result into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GenerateHOTP_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both inputs are plain copies; the managed method cannot change the Java strings the
			// caller passed.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// NewString builds a fresh Java string from the managed result, and that local
			// reference is what Java receives as the return value.
			return JNIEnv.NewString (__this.GenerateHOTP (p0!, p1!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for generateHOTP(String, String) returning String.
		/// </summary>
		IntPtr id_generateHOTP_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls Java generateHOTP with two strings and returns the Java string result as a managed
		/// string. Three local references are involved: two arguments made here and one result that
		/// comes back from Java.
		/// </summary>
		public unsafe string? GenerateHOTP (string? p0, string? p1)
		{
			if (id_generateHOTP_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_generateHOTP_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "generateHOTP", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Creates the first argument string. It and native_p1 below must both be released
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// GetString with TransferLocalRef copies the returned Java string into a managed
			// string and also takes over the returned local reference, so no separate delete is
			// needed for it. The value is kept in __rm until cleanup finishes.
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_generateHOTP_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the two argument strings only after the call and the result conversion are
			// done.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		/// <summary>
		/// Static cache for the getDeviceStaticId callback delegate. This method takes no
		/// arguments.
		/// </summary>
		static Delegate? cb_getDeviceStaticId;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_L: only the environment and receiver pointers, plus an object result,
		/// since the Java method has no parameters.
		/// </summary>
		static Delegate GetGetDeviceStaticIdHandler ()
		{
			if (cb_getDeviceStaticId == null)
				cb_getDeviceStaticId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceStaticId);
			return cb_getDeviceStaticId;
		}

		/// <summary>
		/// Java-to-managed entry for getDeviceStaticId. It finds the managed receiver, calls the
		/// implementation and returns its bytes as a new Java array.
		/// </summary>
		static IntPtr n_GetDeviceStaticId (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed byte[] into a freshly created Java byte array. Java
			// receives that copy as a local reference, so later changes to the managed array do
			// not reach it.
			return JNIEnv.NewArray (__this.GetDeviceStaticId ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getDeviceStaticId, with descriptor ()[B.
		/// </summary>
		IntPtr id_getDeviceStaticId;
		/// <summary>
		/// Fetches the device id bytes from the Java object as a managed byte[] copy. The
		/// descriptor ()[B means no arguments and a byte array result.
		/// </summary>
		public unsafe byte[]? GetDeviceStaticId ()
		{
			if (id_getDeviceStaticId == IntPtr.Zero)
				id_getDeviceStaticId = JNIEnv.GetMethodID (class_ref, "getDeviceStaticId", "()[B");
			// There are no arguments, so no JValue block is built. GetArray copies the Java byte
			// array element by element into a new managed array of element type byte, and
			// TransferLocalRef lets it release the returned reference. A 16-element Java array
			// becomes a byte[16] that does not share storage with Java.
			return (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDeviceStaticId), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Static cache for the getX509Certificate callback delegate.
		/// </summary>
		static Delegate? cb_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// The two-reference void marshal shape again, here wrapping n_GetX509Certificate.
		/// </summary>
		static Delegate GetGetX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for getX509Certificate. The method returns void, so whatever the
		/// implementation produces has to leave through the actions object or the transaction
		/// rather than a return value.
		/// </summary>
		static void n_GetX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Transaction? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards the transaction and actions object in Java parameter order.
			__this.GetX509Certificate (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getX509Certificate(Transaction, CCMIDUIActions).
		/// </summary>
		IntPtr id_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls Java getX509Certificate with a transaction and an actions object. It returns
		/// nothing to the caller.
		/// </summary>
		public unsafe void GetX509Certificate (global::Ralsalio.Privomex.Sdk.Data.Transaction? p0, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p1)
		{
			// Looked up by name and exact descriptor; the return type is V, so no result is read
			// back.
			if (id_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "getX509Certificate", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			JValue* __args = stackalloc JValue [2];
			// The transaction handle goes in slot 0, or zero for null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Both slots hold handles owned by managed peers, so nothing is released after the
			// call.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// Static cache for the initializeAuthenticatorFactorRegistration callback delegate. The
		/// TYPE in the name stands for the nested IAuthenticatorFactor$TYPE Java type.
		/// </summary>
		static Delegate? cb_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Four object parameters and a void return, hence _JniMarshal_PPLLLL_V.
		/// </summary>
		static Delegate GetInitializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_InitializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for initializeAuthenticatorFactorRegistration. It wraps the
		/// transaction, factor type, Bundle and actions references without taking ownership.
		/// </summary>
		static void n_InitializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Transaction? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The nested Java type IAuthenticatorFactor$TYPE maps to the managed
			// AuthenticatorFactorTYPE. Its peer is found by handle like any other object.
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Bundle is wrapped, not copied, so the implementation reads and writes the same
			// Java Bundle the caller holds.
			global::Android.OS.Bundle? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p3 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards all four arguments in Java order.
			__this.InitializeAuthenticatorFactorRegistration (p0!, p1!, p2!, p3!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for initializeAuthenticatorFactorRegistration with Transaction, TYPE,
		/// Bundle and actions parameters.
		/// </summary>
		IntPtr id_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls Java initializeAuthenticatorFactorRegistration. All four arguments are existing
		/// Java-backed objects, so no temporaries are made.
		/// </summary>
		public unsafe void InitializeAuthenticatorFactorRegistration (global::Ralsalio.Privomex.Sdk.Data.Transaction? p0, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? p1, global::Android.OS.Bundle? p2, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p3)
		{
			// The descriptor spells the nested type as IAuthenticatorFactor$TYPE, the JNI form for
			// nested classes; writing a dot there would make the lookup fail.
			if (id_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "initializeAuthenticatorFactorRegistration", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The factor type goes in slot 1, matching the second position in the descriptor.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The Bundle goes in slot 2, or zero for null.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// One call with four handles and no cleanup afterwards.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// Static cache for the initializeAuthenticatorFactorValidation callback delegate. arrayB
		/// in the name marks the byte[] parameter.
		/// </summary>
		static Delegate? cb_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Five object references and a void return give _JniMarshal_PPLLLLL_V. The byte array
		/// counts as an object reference in JNI.
		/// </summary>
		static Delegate GetInitializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_InitializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for initializeAuthenticatorFactorValidation. The byte array is
		/// copied into managed memory, handed to the implementation, and then copied back, so the
		/// Java caller sees any changes made to its contents.
		/// </summary>
		static void n_InitializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Transaction? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray makes a managed copy of the Java byte array. The Java array itself is not
			// shared, which is why a copy-back step follows the call.
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p4 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p4, JniHandleOwnership.DoNotTransfer);
			// After this returns, p1 may hold different bytes than Java sent.
			__this.InitializeAuthenticatorFactorValidation (p0!, p1!, p2!, p3!, p4!);
			// Writes the managed bytes back into the caller's Java array. For example, if Java
			// passed {5,6} and the implementation set p1[0]=9, the Java array reads {9,6}
			// afterwards. It is skipped when Java passed null, since no managed array exists then.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for initializeAuthenticatorFactorValidation with Transaction, byte[],
		/// TYPE, Bundle and actions parameters.
		/// </summary>
		IntPtr id_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls Java initializeAuthenticatorFactorValidation. The byte[] is treated as in/out: it
		/// is copied to Java before the call and Java's version is copied back into the same
		/// managed array afterwards.
		/// </summary>
		public unsafe void InitializeAuthenticatorFactorValidation (global::Ralsalio.Privomex.Sdk.Data.Transaction? p0, byte[]? p1, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? p2, global::Android.OS.Bundle? p3, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p4)
		{
			// [B in the descriptor is the byte array, placed second.
			if (id_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "initializeAuthenticatorFactorValidation", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// NewArray copies the managed bytes into a new Java byte array held as a local
			// reference. Java works on this copy, not on the managed array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Slot 1 holds the temporary Java array, in the second position of the descriptor.
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// Java may change the array contents during this call; the next steps carry any change
			// back.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Copy-back and release happen only for a non-null managed array.
			if (p1 != null) {
				// Copies Java's array contents into the caller's byte[] in place. For example, a
				// managed {1,2,3} that Java overwrote with zeros becomes {0,0,0} after this line,
				// with the same array object and length.
				JNIEnv.CopyArray (native_p1, p1);
				// Released after the copy-back, because copying from a deleted reference would
				// fail. This order must be kept.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static cache for the callback delegate of the byte[] overload of
		/// registerAuthenticatorFactor. The other overload keeps its own field below.
		/// </summary>
		static Delegate? cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// The byte[] overload has five object parameters, so it uses _JniMarshal_PPLLLLL_V. The
		/// four-parameter overload uses a different marshal type.
		/// </summary>
		static Delegate GetRegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_RegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for registerAuthenticatorFactor(Transaction, byte[], TYPE, Bundle,
		/// CCMIDUIActions). Like the validation callback, it copies the bytes in and copies them
		/// back after the call.
		/// </summary>
		static void n_RegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Transaction? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed copy of the Java array that the implementation receives.
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p4 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p4, JniHandleOwnership.DoNotTransfer);
			// C# overload resolution chooses the five-argument RegisterAuthenticatorFactor here,
			// from the byte[] in second position.
			__this.RegisterAuthenticatorFactor (p0!, p1!, p2!, p3!, p4!);
			// Pushes any changes to p1 back into the Java array, so the Java caller sees what the
			// implementation wrote. Skipped when Java sent null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the byte[] overload of registerAuthenticatorFactor. It is separate
		/// from the other overload's cache because the two descriptors differ.
		/// </summary>
		IntPtr id_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls the Java registerAuthenticatorFactor overload that takes a byte array. The bytes
		/// round-trip: copied to Java, possibly changed there, then copied back into p1.
		/// </summary>
		public unsafe void RegisterAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Transaction? p0, byte[]? p1, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? p2, global::Android.OS.Bundle? p3, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p4)
		{
			// Same Java name as the overload below; only the [B in this descriptor decides which
			// Java method is bound.
			if (id_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "registerAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// Temporary Java copy of p1. It must be released after the copy-back below.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The array goes in slot 1, ahead of the factor type, matching the descriptor.
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// Java reads and may write the temporary array during this call.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			if (p1 != null) {
				// Copies the possibly changed bytes back into p1 before the reference is freed on
				// the next line.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static cache for the callback delegate of the registerAuthenticatorFactor overload
		/// without a byte array.
		/// </summary>
		static Delegate? cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Four references and void give _JniMarshal_PPLLLL_V, the same shape as
		/// initializeAuthenticatorFactorRegistration.
		/// </summary>
		static Delegate GetRegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_RegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for registerAuthenticatorFactor(Transaction, TYPE, Bundle,
		/// CCMIDUIActions). There is no array here, so no copy-back step.
		/// </summary>
		static void n_RegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Transaction? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p3 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks the four-argument RegisterAuthenticatorFactor from the
			// argument count and types.
			__this.RegisterAuthenticatorFactor (p0!, p1!, p2!, p3!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the four-parameter registerAuthenticatorFactor.
		/// </summary>
		IntPtr id_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls the Java registerAuthenticatorFactor overload that takes no byte array. All
		/// arguments are existing peers, so nothing is created or released.
		/// </summary>
		public unsafe void RegisterAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Transaction? p0, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? p1, global::Android.OS.Bundle? p2, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p3)
		{
			// This descriptor has no [B, which is what separates it from the overload above when
			// the ID is resolved.
			if (id_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "registerAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// In this overload the factor type moves up to slot 1, because there is no array
			// before it.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// A single call with no cleanup.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// Static cache for the retrieveAuthenticationTransaction callback delegate.
		/// </summary>
		static Delegate? cb_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Two strings and an actions reference give the three-reference void shape.
		/// </summary>
		static Delegate GetRetrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for retrieveAuthenticationTransaction. It copies both strings and
		/// wraps the actions reference.
		/// </summary>
		static void n_RetrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards the copied strings and the actions peer in Java order.
			__this.RetrieveAuthenticationTransaction (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for retrieveAuthenticationTransaction(String, String, CCMIDUIActions).
		/// </summary>
		IntPtr id_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls Java retrieveAuthenticationTransaction with two strings and an actions object.
		/// Each string gets a temporary Java copy for the call.
		/// </summary>
		public unsafe void RetrieveAuthenticationTransaction (string? p0, string? p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2)
		{
			if (id_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveAuthenticationTransaction", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// First temporary string; it is released at the end of the method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The actions handle goes in slot 2, or zero for null.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Both temporaries are released after Java has finished with them.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Static cache for the retrieveDeleteTransaction callback delegate.
		/// </summary>
		static Delegate? cb_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Same three-reference void shape as the other String, String, actions methods.
		/// </summary>
		static Delegate GetRetrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for retrieveDeleteTransaction. Its conversion steps match
		/// retrieveAuthenticationTransaction; only the managed method called differs.
		/// </summary>
		static void n_RetrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the managed RetrieveDeleteTransaction with the two strings and the actions
			// object.
			__this.RetrieveDeleteTransaction (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for retrieveDeleteTransaction.
		/// </summary>
		IntPtr id_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls Java retrieveDeleteTransaction with two strings and an actions object. It creates
		/// and releases two temporary Java strings.
		/// </summary>
		public unsafe void RetrieveDeleteTransaction (string? p0, string? p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2)
		{
			// The descriptor here is identical to retrieveAuthenticationTransaction's; only the
			// method name string binds it to a different Java method.
			if (id_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveDeleteTransaction", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// Temporary Java copy of the first string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Both strings are still alive during this call; they are released on the next two
			// lines.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Static cache for the callback delegate of the five-parameter retrieveExistingTransaction
		/// overload (String, TransactionType, String, String, actions).
		/// </summary>
		static Delegate? cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Five references and void. The extra string is what gives this overload a longer marshal
		/// type than the four-parameter one below.
		/// </summary>
		static Delegate GetRetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_RetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for the longer retrieveExistingTransaction. Three string arguments
		/// are copied, and the TransactionType and actions references are wrapped.
		/// </summary>
		static void n_RetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// TransactionType is a Java-backed object found by handle, not a managed enum, so null
			// is possible here.
			global::Ralsalio.Privomex.Sdk.Data.TransactionType? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p4 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Resolves to the five-argument managed overload.
			__this.RetrieveExistingTransaction (p0!, p1!, p2!, p3!, p4!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for retrieveExistingTransaction with two trailing strings.
		/// </summary>
		IntPtr id_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls the Java retrieveExistingTransaction overload that takes three strings. Only the
		/// string parameters (p0, p2, p3) need temporary Java copies; p1 and p4 pass existing
		/// handles.
		/// </summary>
		public unsafe void RetrieveExistingTransaction (string? p0, global::Ralsalio.Privomex.Sdk.Data.TransactionType? p1, string? p2, string? p3, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p4)
		{
			if (id_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveExistingTransaction", "(Ljava/lang/String;Lmorpho/privomex/sdk/data/TransactionType;Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// Temporaries are made only for string arguments, so the local names skip native_p1:
			// p1 is a TransactionType with its own handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [5];
			// Slots follow the Java order, not the order the temporaries were made: 0 gets
			// native_p0, 1 the TransactionType handle, 2 native_p2, 3 native_p3, 4 the actions
			// handle.
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Releases exactly the three temporaries created above; the TransactionType and
			// actions handles belong to their peers.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// Static cache for the callback delegate of the four-parameter retrieveExistingTransaction
		/// overload.
		/// </summary>
		static Delegate? cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Four references and void; this overload has one fewer string than the one above.
		/// </summary>
		static Delegate GetRetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_RetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for retrieveExistingTransaction(String, TransactionType, String,
		/// CCMIDUIActions).
		/// </summary>
		static void n_RetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.TransactionType? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p3 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Resolves to the four-argument managed overload.
			__this.RetrieveExistingTransaction (p0!, p1!, p2!, p3!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the shorter retrieveExistingTransaction descriptor.
		/// </summary>
		IntPtr id_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls the Java retrieveExistingTransaction overload with a single trailing string. Two
		/// temporary strings are made, for p0 and p2.
		/// </summary>
		public unsafe void RetrieveExistingTransaction (string? p0, global::Ralsalio.Privomex.Sdk.Data.TransactionType? p1, string? p2, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p3)
		{
			if (id_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveExistingTransaction", "(Ljava/lang/String;Lmorpho/privomex/sdk/data/TransactionType;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// Only p0 and p2 are strings, so only they need Java copies.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (native_p2);
			// The actions object moves to slot 3 in this overload, since there is one string fewer
			// than in the five-parameter form.
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Releases the two string temporaries after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Static cache for the callback delegate of the two-string retrieveKeyrings overload.
		/// </summary>
		static Delegate? cb_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Three references and void.
		/// </summary>
		static Delegate GetRetrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for retrieveKeyrings(String, String, CCMIDUIActions).
		/// </summary>
		static void n_RetrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Resolves to the managed three-argument RetrieveKeyrings.
			__this.RetrieveKeyrings (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the two-string retrieveKeyrings.
		/// </summary>
		IntPtr id_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls the Java retrieveKeyrings overload that takes two strings. Both are passed as
		/// temporary Java strings and released afterwards.
		/// </summary>
		public unsafe void RetrieveKeyrings (string? p0, string? p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2)
		{
			// Same Java name as the overload below; the descriptor with two Ljava/lang/String;
			// entries binds this one.
			if (id_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveKeyrings", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// First temporary string, released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Calls with both strings and the actions handle in slots 0 to 2.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Static cache for the callback delegate of the one-string retrieveKeyrings overload.
		/// </summary>
		static Delegate? cb_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Two references and void give _JniMarshal_PPLL_V, the same shape as activate.
		/// </summary>
		static Delegate GetRetrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RetrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for retrieveKeyrings(String, CCMIDUIActions).
		/// </summary>
		static void n_RetrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Resolves to the two-argument managed RetrieveKeyrings.
			__this.RetrieveKeyrings (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the one-string retrieveKeyrings.
		/// </summary>
		IntPtr id_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls the Java retrieveKeyrings overload with a single string and an actions object.
		/// </summary>
		public unsafe void RetrieveKeyrings (string? p0, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p1)
		{
			// The descriptor with one string picks the shorter Java overload.
			if (id_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveKeyrings", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// Only one temporary string is needed for this overload.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The actions handle sits in slot 1 here, unlike slot 2 in the two-string form.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static cache for the retrieveOAUTH2Token callback delegate.
		/// </summary>
		static Delegate? cb_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Three references and void.
		/// </summary>
		static Delegate GetRetrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for retrieveOAUTH2Token. It wraps a PendingTransaction, an Idp and
		/// an actions reference, none of which is copied.
		/// </summary>
		static void n_RetrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This method takes a PendingTransaction where most others take a Transaction; the two
			// are separate Java types here.
			global::Ralsalio.Privomex.Sdk.Data.PendingTransaction? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.PendingTransaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Model.Idp? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Model.Idp> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards the three wrapped objects in Java order.
			__this.RetrieveOAUTH2Token (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for retrieveOAUTH2Token(PendingTransaction, Idp, CCMIDUIActions).
		/// </summary>
		IntPtr id_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls Java retrieveOAUTH2Token. All three arguments are existing Java-backed objects, so
		/// there are no temporaries to free.
		/// </summary>
		public unsafe void RetrieveOAUTH2Token (global::Ralsalio.Privomex.Sdk.Data.PendingTransaction? p0, global::Ralsalio.Privomex.Android.Sdk.Model.Idp? p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2)
		{
			// The first descriptor entry is PendingTransaction, so passing an ordinary Transaction
			// would not match this Java method.
			if (id_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveOAUTH2Token", "(Lmorpho/privomex/sdk/data/PendingTransaction;Lmorpho/privomex/android/sdk/model/Idp;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			JValue* __args = stackalloc JValue [3];
			// Slot 0 holds the pending transaction handle, or zero for null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// One call with no cleanup.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// Static cache for the retrievePendingTransactions callback delegate.
		/// </summary>
		static Delegate? cb_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Three references and void.
		/// </summary>
		static Delegate GetRetrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for retrievePendingTransactions. It copies two strings and wraps
		/// the actions reference.
		/// </summary>
		static void n_RetrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards the copied strings and the actions peer.
			__this.RetrievePendingTransactions (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for retrievePendingTransactions.
		/// </summary>
		IntPtr id_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls Java retrievePendingTransactions with two strings and an actions object. Two
		/// temporary strings exist only for the call.
		/// </summary>
		public unsafe void RetrievePendingTransactions (string? p0, string? p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2)
		{
			if (id_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrievePendingTransactions", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// First temporary Java string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Java reads both strings during this call.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Both temporaries are released only after the call returns.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Static cache for the retrieveRoamingTransaction callback delegate.
		/// </summary>
		static Delegate? cb_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Three references and void.
		/// </summary>
		static Delegate GetRetrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for retrieveRoamingTransaction. It wraps a Transaction, a Bundle
		/// and an actions reference.
		/// </summary>
		static void n_RetrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Transaction? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Bundle is wrapped by handle, so the implementation shares it with the Java
			// caller.
			global::Android.OS.Bundle? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards all three wrapped arguments.
			__this.RetrieveRoamingTransaction (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for retrieveRoamingTransaction(Transaction, Bundle, CCMIDUIActions).
		/// </summary>
		IntPtr id_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls Java retrieveRoamingTransaction with a transaction, a Bundle and an actions
		/// object. No temporaries are made.
		/// </summary>
		public unsafe void RetrieveRoamingTransaction (global::Ralsalio.Privomex.Sdk.Data.Transaction? p0, global::Android.OS.Bundle? p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2)
		{
			// Looked up once per instance by name and descriptor.
			if (id_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveRoamingTransaction", "(Lmorpho/privomex/sdk/data/Transaction;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Bundle handle goes in slot 1, or zero for null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// A single call with no cleanup.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// Static cache for the retrieveServerApiLevel callback delegate.
		/// </summary>
		static Delegate? cb_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// A string and an actions reference give the two-reference void shape.
		/// </summary>
		static Delegate GetRetrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RetrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for retrieveServerApiLevel. It copies one string and wraps the
		/// actions reference.
		/// </summary>
		static void n_RetrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The void return means the managed implementation has no direct value to send back to
			// Java.
			__this.RetrieveServerApiLevel (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for retrieveServerApiLevel(String, CCMIDUIActions).
		/// </summary>
		IntPtr id_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls Java retrieveServerApiLevel with a string and an actions object.
		/// </summary>
		public unsafe void RetrieveServerApiLevel (string? p0, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p1)
		{
			// The descriptor has a void return, so this call yields no value here.
			if (id_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveServerApiLevel", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// The only temporary reference in this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The string in slot 0 is alive until the next line releases it.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static cache for the callback delegate of retrieveTransactionHistory without a filter.
		/// IZ in the name marks the int and boolean parameters.
		/// </summary>
		static Delegate? cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLIZL_V: two strings, an int, a boolean and an actions reference, so the
		/// n_ method takes int and bool directly.
		/// </summary>
		static Delegate GetRetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZL_V) n_RetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for the unfiltered retrieveTransactionHistory. The strings are
		/// copied; the int and bool arrive by value and are passed on unchanged.
		/// </summary>
		static void n_RetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3, IntPtr native_p4)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The actions reference is the fifth Java argument, named p4 even though it is the
			// third value converted, because the numbering follows Java parameter positions.
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p4 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The int and bool go straight through, with no ! operators, since primitives cannot
			// be null.
			__this.RetrieveTransactionHistory (p0!, p1!, p2, p3, p4!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for retrieveTransactionHistory(String, String, int, boolean,
		/// CCMIDUIActions).
		/// </summary>
		IntPtr id_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls the Java retrieveTransactionHistory overload without a filter. It passes two
		/// temporary strings, an int and a bool by value, and the actions handle.
		/// </summary>
		public unsafe void RetrieveTransactionHistory (string? p0, string? p1, int p2, bool p3, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p4)
		{
			if (id_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveTransactionHistory", "(Ljava/lang/String;Ljava/lang/String;IZLmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// Only the two strings need temporary Java copies; the int and bool fit directly into
			// JValue.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The int overload of JValue fills the int slot Java reads for I. For example, p2 = 20
			// arrives in Java as the int 20 in third position.
			__args [2] = new JValue (p2);
			// The bool overload fills the boolean slot Java reads for Z.
			__args [3] = new JValue (p3);
			// The actions handle goes in slot 4.
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Releases the two strings after the call; the primitives need no cleanup.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Static cache for the callback delegate of the filtered retrieveTransactionHistory
		/// overload.
		/// </summary>
		static Delegate? cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLIZLL_V: the unfiltered shape plus one more reference, for the
		/// TransactionHistoryFilter.
		/// </summary>
		static Delegate GetRetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZLL_V) n_RetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for the filtered retrieveTransactionHistory. The filter and
		/// actions references are wrapped; the int and bool pass through.
		/// </summary>
		static void n_RetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The filter is found as a Java-backed peer, so the implementation reads the caller's
			// own filter object.
			global::Ralsalio.Privomex.Android.Sdk.Util.TransactionHistoryFilter? p4 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.TransactionHistoryFilter> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p5 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p5, JniHandleOwnership.DoNotTransfer);
			// Resolves to the six-argument managed overload.
			__this.RetrieveTransactionHistory (p0!, p1!, p2, p3, p4!, p5!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the filtered retrieveTransactionHistory.
		/// </summary>
		IntPtr id_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls the Java retrieveTransactionHistory overload that takes a
		/// TransactionHistoryFilter. It is otherwise the same as the unfiltered call, with the
		/// filter in slot 4 and the actions object moved to slot 5.
		/// </summary>
		public unsafe void RetrieveTransactionHistory (string? p0, string? p1, int p2, bool p3, global::Ralsalio.Privomex.Android.Sdk.Util.TransactionHistoryFilter? p4, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p5)
		{
			// The extra TransactionHistoryFilter entry in the descriptor binds the six-parameter
			// Java overload.
			if (id_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveTransactionHistory", "(Ljava/lang/String;Ljava/lang/String;IZLmorpho/privomex/android/sdk/util/TransactionHistoryFilter;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Six slots, in order: two strings, the int, the bool, the filter and the actions
			// object.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// A null filter is passed to Java as null; what Java does with it is up to the Java
			// side.
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Releases the two temporary strings after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Static cache for the retrieveUpdateTransaction callback delegate.
		/// </summary>
		static Delegate? cb_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Three references and void.
		/// </summary>
		static Delegate GetRetrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for retrieveUpdateTransaction. It copies two strings and wraps the
		/// actions reference.
		/// </summary>
		static void n_RetrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed RetrieveUpdateTransaction in Java order.
			__this.RetrieveUpdateTransaction (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for retrieveUpdateTransaction.
		/// </summary>
		IntPtr id_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls Java retrieveUpdateTransaction with two strings and an actions object, using two
		/// temporary Java strings.
		/// </summary>
		public unsafe void RetrieveUpdateTransaction (string? p0, string? p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2)
		{
			// Same descriptor as the other two-string retrieve calls; the method name string
			// selects the Java method.
			if (id_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveUpdateTransaction", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// First temporary string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Both strings and the actions handle are passed in slots 0 to 2.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Temporaries are released after Java returns.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Static cache for the callback delegate of the four-parameter sendMetadata overload
		/// (String, AndroidTerminalMetadata, String, actions).
		/// </summary>
		static Delegate? cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Four references and void; the extra string separates it from the three-parameter
		/// overload below.
		/// </summary>
		static Delegate GetSendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_SendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for the longer sendMetadata. Two strings are copied, and the
		/// metadata and actions references are wrapped.
		/// </summary>
		static void n_SendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The metadata object is wrapped by handle, not copied field by field.
			global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata> (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p3 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Resolves to the four-argument managed SendMetadata.
			__this.SendMetadata (p0!, p1!, p2!, p3!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the four-parameter sendMetadata.
		/// </summary>
		IntPtr id_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls the Java sendMetadata overload that takes a second string after the metadata.
		/// Temporary strings are made for p0 and p2 only.
		/// </summary>
		public unsafe void SendMetadata (string? p0, global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata? p1, string? p2, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p3)
		{
			// The descriptor with a second String after AndroidTerminalMetadata binds this
			// overload.
			if (id_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "sendMetadata", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/AndroidTerminalMetadata;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// There is no native_p1, because p1 is the metadata object, which has its own handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			// The metadata handle goes in slot 1, between the two strings, matching the Java
			// order.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Releases the two string temporaries.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Static cache for the callback delegate of the three-parameter sendMetadata overload.
		/// </summary>
		static Delegate? cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Three references and void.
		/// </summary>
		static Delegate GetSendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for sendMetadata(String, AndroidTerminalMetadata, CCMIDUIActions).
		/// </summary>
		static void n_SendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Resolves to the three-argument managed SendMetadata.
			__this.SendMetadata (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the three-parameter sendMetadata.
		/// </summary>
		IntPtr id_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls the Java sendMetadata overload without the trailing string, so only p0 needs a
		/// temporary copy.
		/// </summary>
		public unsafe void SendMetadata (string? p0, global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata? p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p2)
		{
			// This descriptor has no second string; that is the only difference from the overload
			// above.
			if (id_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "sendMetadata", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/AndroidTerminalMetadata;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// The one temporary reference in this overload.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The actions handle goes in slot 2 here, not slot 3 as in the longer form.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Releases the only temporary after the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static cache for the updateAuthenticatorFactorStatus callback delegate. STATUS in the
		/// name stands for the nested IAuthenticatorFactor$STATUS type.
		/// </summary>
		static Delegate? cb_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Five references and void give _JniMarshal_PPLLLLL_V. None of the five parameters is an
		/// array, so no copy-back step is needed.
		/// </summary>
		static Delegate GetUpdateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_UpdateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for updateAuthenticatorFactorStatus. It wraps the transaction,
		/// factor type, status, Bundle and actions references.
		/// </summary>
		static void n_UpdateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Transaction? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The nested Java STATUS type maps to the managed AuthenticatorFactorSTATUS and is
			// found by handle.
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS? p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p4 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Forwards all five in Java order.
			__this.UpdateAuthenticatorFactorStatus (p0!, p1!, p2!, p3!, p4!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for updateAuthenticatorFactorStatus.
		/// </summary>
		IntPtr id_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls Java updateAuthenticatorFactorStatus. All five arguments are existing Java-backed
		/// objects, so no temporaries are made.
		/// </summary>
		public unsafe void UpdateAuthenticatorFactorStatus (global::Ralsalio.Privomex.Sdk.Data.Transaction? p0, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? p1, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS? p2, global::Android.OS.Bundle? p3, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p4)
		{
			// Both nested types use $ in the descriptor (IAuthenticatorFactor$TYPE and
			// IAuthenticatorFactor$STATUS), as JNI requires for nested classes.
			if (id_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "updateAuthenticatorFactorStatus", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The factor type goes in slot 1 and the status in slot 2, so the two nested enums
			// keep their Java order.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// A single call with no cleanup.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// Static cache for the updateTerminalFriendlyName callback delegate.
		/// </summary>
		static Delegate? cb_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Two references and void.
		/// </summary>
		static Delegate GetUpdateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for updateTerminalFriendlyName. It copies the name string and
		/// wraps the actions reference.
		/// </summary>
		static void n_UpdateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards the copied string and the actions peer.
			__this.UpdateTerminalFriendlyName (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for updateTerminalFriendlyName(String, CCMIDUIActions).
		/// </summary>
		IntPtr id_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Sends a new name string and an actions object to Java updateTerminalFriendlyName.
		/// </summary>
		public unsafe void UpdateTerminalFriendlyName (string? p0, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p1)
		{
			// Looked up once per instance.
			if (id_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "updateTerminalFriendlyName", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// Temporary Java copy of the name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Java reads the name during this call; it is released on the next line.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static cache for the validateActivationCode callback delegate. AcodeUtil_QrCodeData in
		/// the name stands for the nested Java type AcodeUtil$QrCodeData.
		/// </summary>
		static Delegate? cb_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Two references and void.
		/// </summary>
		static Delegate GetValidateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ValidateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for validateActivationCode. It wraps the QR code data and actions
		/// references.
		/// </summary>
		static void n_ValidateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The nested Java type maps to the managed nested AcodeUtil.QrCodeData and is found by
			// handle.
			global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards both wrapped arguments.
			__this.ValidateActivationCode (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for validateActivationCode.
		/// </summary>
		IntPtr id_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls Java validateActivationCode with a QR code data object and an actions object. Both
		/// are existing peers, so there is no cleanup.
		/// </summary>
		public unsafe void ValidateActivationCode (global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData? p0, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p1)
		{
			// The descriptor uses AcodeUtil$QrCodeData for the nested class, as JNI requires.
			if (id_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "validateActivationCode", "(Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			JValue* __args = stackalloc JValue [2];
			// The data handle goes in slot 0, or zero for null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// A single call with no cleanup.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// Static cache for the callback delegate of validateAuthenticationFactor without a
		/// Signature. This overload has six parameters.
		/// </summary>
		static Delegate? cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Six references and void give _JniMarshal_PPLLLLLL_V; the byte array counts as a
		/// reference.
		/// </summary>
		static Delegate GetValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_V) n_ValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for the six-parameter validateAuthenticationFactor. The byte array
		/// is copied in and copied back, and the other references are wrapped.
		/// </summary>
		static void n_ValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Transaction? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the caller's byte array, which the implementation may change.
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The nested Java AuthenticationMode type maps to the managed
			// PrivomexBasicTerminalServiceAuthenticationMode.
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode? p3 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p4 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p5 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p5, JniHandleOwnership.DoNotTransfer);
			// Resolves to the six-argument managed overload.
			__this.ValidateAuthenticationFactor (p0!, p1!, p2!, p3!, p4!, p5!);
			// Copies any changes to p1 back into the Java array so the caller sees them. Skipped
			// when Java passed null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the six-parameter validateAuthenticationFactor.
		/// </summary>
		IntPtr id_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls the Java validateAuthenticationFactor overload without a Signature. The byte[]
		/// round-trips: copied to Java before the call and copied back into p1 afterwards.
		/// </summary>
		public unsafe void ValidateAuthenticationFactor (global::Ralsalio.Privomex.Sdk.Data.Transaction? p0, byte[]? p1, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? p2, global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode? p3, global::Android.OS.Bundle? p4, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p5)
		{
			// The descriptor names IPrivomexBasicTerminalService$AuthenticationMode as the fourth
			// parameter and has no java/security/Signature entry, which separates it from the
			// seven-parameter overload.
			if (id_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "validateAuthenticationFactor", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// Temporary Java copy of p1, released after the copy-back.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The array is in slot 1, right after the transaction.
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			// Java may change the temporary array during the call.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			if (p1 != null) {
				// Copies Java's bytes back into p1 in place; then the temporary is freed.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static cache for the callback delegate of validateAuthenticationFactor with a
		/// java.security.Signature parameter.
		/// </summary>
		static Delegate? cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Seven references and void give _JniMarshal_PPLLLLLLL_V, one more reference than the
		/// overload above.
		/// </summary>
		static Delegate GetValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLL_V) n_ValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Java-to-managed entry for the seven-parameter validateAuthenticationFactor. It also
		/// copies the byte array in and back, and wraps the extra Signature reference.
		/// </summary>
		static void n_ValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Sdk.Data.Transaction? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode? p3 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The Signature is a platform Java object wrapped as Java.Security.Signature, so the
			// implementation works on the caller's own instance.
			global::Java.Security.Signature? p4 = global::Java.Lang.Object.GetObject<global::Java.Security.Signature> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p5 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p6 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p6, JniHandleOwnership.DoNotTransfer);
			// Resolves to the seven-argument managed overload.
			__this.ValidateAuthenticationFactor (p0!, p1!, p2!, p3!, p4!, p5!, p6!);
			// Writes changes to p1 back into the Java array after the implementation returns.
			// Skipped when Java passed null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the seven-parameter validateAuthenticationFactor.
		/// </summary>
		IntPtr id_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls the Java validateAuthenticationFactor overload that also takes a Signature. The
		/// Signature goes in slot 4, between the mode and the Bundle; the byte[] is copied in and
		/// back as in the other overload.
		/// </summary>
		public unsafe void ValidateAuthenticationFactor (global::Ralsalio.Privomex.Sdk.Data.Transaction? p0, byte[]? p1, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? p2, global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode? p3, global::Java.Security.Signature? p4, global::Android.OS.Bundle? p5, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions? p6)
		{
			// The Ljava/security/Signature; entry in the descriptor binds this overload rather
			// than the six-parameter one.
			if (id_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "validateAuthenticationFactor", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;Ljava/security/Signature;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// Temporary Java copy of p1 for the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// Slot 4 holds the Signature handle, or zero for null. The Bundle and actions object
			// follow in slots 5 and 6.
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			__args [6] = new JValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
			// Java may change the temporary array during this call.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			if (p1 != null) {
				// Copies the possibly changed bytes into p1 before the temporary array is released
				// on the next line; swapping the two would read a freed reference.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
