/*
 * Lets managed code call a Java object that implements the terminal-service interface through JNI,
 * and gives Java static entry points for calling a managed implementation of the same interface.
 * The constructor checks that the handle implements the interface and then keeps the object's
 * concrete class as a global reference. Each outgoing method looks up its Java method ID on that
 * class once and caches it. It then turns strings and byte arrays into JNI values, calls the
 * method, and releases the temporary local references it made. Incoming calls go the other way:
 * each static n_ method turns raw handles into managed objects and forwards to the interface
 * method, and each marshalling delegate is created once and kept in a static field.
 */
using System;
using Android.Runtime;

namespace Ralsalio.Privomex.Android.Sdk.Service {

	// Metadata.xml XPath interface reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/interface[@name='IPrivomexBasicTerminalService']"
	[Register ("ralsalio/privomex/android/sdk/service/IPrivomexBasicTerminalService", DoNotGenerateAcw=true)]
	internal class IPrivomexBasicTerminalServiceInvoker : global::Java.Lang.Object, global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService {
		/// <summary>
		/// Shared member table that pairs the Java interface name with this managed type.
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it, so lookups through it
		/// resolve against the interface itself and not against the class of any one wrapped
		/// object.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/service/IPrivomexBasicTerminalService", typeof (IPrivomexBasicTerminalServiceInvoker));

		/// <summary>
		/// Class handle of the interface itself, the same for every instance. Validate needs it to
		/// test whether a handle implements the interface. It runs before the constructor body, so
		/// it cannot use class_ref, which is not yet set at that point.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the interface's member table. Member lookups done there therefore
		/// use the interface name and not the name of whichever class implements it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class of the wrapped object, not the interface. The value
		/// is zero until the constructor body has run, and zero again after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. Every outgoing method
		/// resolves its method ID on this class, so the ID matches the implementation behind this
		/// instance. Holding a global reference keeps the class loaded, which JNI requires for
		/// cached method IDs to stay valid. Dispose releases it and sets it to zero.
		/// </summary>
		IntPtr class_ref;

		///
		/// <summary>Creates an instance of this type, given the JNI handle to the instance and JNI handle ownership semantics.
		/// This constructor is used by the runtime as part of binding methods whose return
		/// type is a subclass of the class (e.g. <c>public override Java.Lang.Object GetObject ()</c>
		/// returns <see cref="T:Java.Lang.Object" /> instead of the actual type returned).
		/// </summary>
		/// <param name="handle">The JNI value of the created instance.</param>
		/// <param name="transfer">The JNI handle transfer semantics.</param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("", "MCW0000", Justification = "This gets called by the runtime's Class.Construct method")]
		public IPrivomexBasicTerminalServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Validate has already run as the base-constructor argument, so Handle is known to
			// implement the interface by here. GetObjectClass returns a local reference, which is
			// valid only until the current native frame returns. It must therefore be promoted to
			// a global reference before it is kept in a field that later calls use.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Drops the local reference once the global one exists. Without this, each invoker
			// built inside a long native frame would take up one more slot in the local reference
			// table until that frame ended.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static factory that hides the base GetObject and returns the existing or a new managed
		/// peer typed as the interface. The transfer argument decides ownership: TransferLocalRef
		/// lets the peer free a local reference the caller no longer needs, while DoNotTransfer
		/// leaves the reference with the caller.
		/// </summary>
		public static new global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (handle, transfer);
		}

		/// <summary>
		/// Runs as an argument expression before the base constructor receives the handle, so a
		/// handle that does not implement the interface never becomes a peer. Example: a handle to
		/// a plain java.lang.Object fails IsInstanceOf. The resulting InvalidCastException names
		/// that object's runtime class and the dotted Java name of the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ralsalio.privomex.android.sdk.service.IPrivomexBasicTerminalService"));
			// Returns the handle unchanged, which is what lets Validate sit inline inside the base
			// constructor call.
			return handle;
		}

		/// <summary>
		/// Frees the class reference at most once. Setting the field to zero afterwards means a
		/// second Dispose finds zero and skips DeleteGlobalRef instead of deleting the same global
		/// reference twice. The base class then disposes the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cached marshalling delegate for calls from Java into a managed activate. It is static
		/// because the wrapper depends on no instance, and it stays null until the handler getter
		/// below first runs.
		/// </summary>
		static Delegate cb_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		static Delegate GetActivate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Entry point used when Java calls activate on an object whose implementation is managed.
		/// Every handle is read with DoNotTransfer because the references belong to the Java
		/// caller's frame, which frees them when the call returns. native__this is resolved to the
		/// managed implementation, and the transaction and callback become peers that do not own
		/// their references.
		/// </summary>
		static void n_Activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Transaction p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Activate (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for activate. It is kept per instance because it is resolved on
		/// class_ref, and two invokers may wrap objects of different implementing classes. Zero
		/// means the lookup has not run yet on this instance.
		/// </summary>
		IntPtr id_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls activate on the wrapped Java object. The descriptor given to GetMethodID must
		/// match the Java signature exactly: each object parameter is written as L followed by the
		/// class path and a semicolon, and V marks the void return. Any mismatch makes the lookup
		/// fail; it does not fall back to a similar method.
		/// </summary>
		public unsafe void Activate (global::Ralsalio.Privomex.Sdk.Data.Transaction p0, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1)
		{
			if (id_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "activate", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// The argument array lives on the stack and is sized to the parameter count, here 2.
			// That is enough because CallVoidMethod finishes before this method returns. Both
			// arguments are already Java peers, so their own handles go into JValue, and nothing
			// needs to be freed afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The call goes through Handle, so Java dispatches to whatever implementation the
			// wrapped object has. Because the method is void, control returns here as soon as the
			// Java method returns.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_activate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// Delegate cache for the incoming path of cancelTransaction. The method takes the same
		/// kinds of argument as activate, two object references and a void return, so it uses the
		/// same PPLL_V shape.
		/// </summary>
		static Delegate cb_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the cancelTransaction wrapper on the first request and returns the cached one on
		/// every later call.
		/// </summary>
		static Delegate GetCancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for Java calls to cancelTransaction on a managed implementation. The transaction
		/// and the callback are looked up as peers without taking ownership, and the managed
		/// CancelTransaction receives them in Java's parameter order.
		/// </summary>
		static void n_CancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Transaction p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CancelTransaction (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for cancelTransaction. It needs its own field because it is
		/// looked up by a different Java method name than activate.
		/// </summary>
		IntPtr id_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls cancelTransaction on the wrapped object. The marshalling is the same as in
		/// Activate: two existing peer handles in a stack array, no local references created, and
		/// none freed.
		/// </summary>
		public unsafe void CancelTransaction (global::Ralsalio.Privomex.Sdk.Data.Transaction p0, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1)
		{
			if (id_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "cancelTransaction", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Invoked on the wrapped object's handle with the cached ID; an ID resolved on another
			// class must not be used here.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// checkAppInstance returns an object, so its delegate shape is PPL_L: one string reference
		/// in and one object reference out.
		/// </summary>
		static Delegate cb_checkAppInstance_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the checkAppInstance wrapper once and then reuses it.
		/// </summary>
		static Delegate GetCheckAppInstance_Ljava_lang_String_Handler ()
		{
			if (cb_checkAppInstance_Ljava_lang_String_ == null)
				cb_checkAppInstance_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CheckAppInstance_Ljava_lang_String_);
			return cb_checkAppInstance_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns a JNI handle that Java receives as the method result. ToLocalJniHandle turns the
		/// exception object produced by the managed implementation into a local reference. The
		/// incoming jstring is read into a managed string, and its reference stays with the caller.
		/// </summary>
		static IntPtr n_CheckAppInstance_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CheckAppInstance (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for checkAppInstance. Zero until first use.
		/// </summary>
		IntPtr id_checkAppInstance_Ljava_lang_String_;
		/// <summary>
		/// Calls checkAppInstance and returns the exception object it produces as an ordinary
		/// value; nothing is thrown here. The return part of the descriptor names the exception
		/// class, so the result is wrapped as that managed type.
		/// </summary>
		public unsafe global::Ralsalio.Privomex.Api.Error.Exceptions.PrivomexException CheckAppInstance (string p0)
		{
			if (id_checkAppInstance_Ljava_lang_String_ == IntPtr.Zero)
				id_checkAppInstance_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkAppInstance", "(Ljava/lang/String;)Lmorpho/privomex/api/error/exceptions/PrivomexException;");
			// NewString makes a Java string with the text of p0 as a local reference. The
			// reference has to stay alive for the whole call, so it is freed only after
			// CallObjectMethod has returned.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef hands the returned local reference to the new peer, which then owns
			// it. That is why no DeleteLocalRef follows for the result.
			var __rm = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Api.Error.Exceptions.PrivomexException> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_checkAppInstance_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the argument string now that Java has returned. The result is already held in
			// __rm, so freeing the argument does not affect what this method returns.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// createAuthenticationTransaction takes three object references (two strings and the
		/// callback) and returns void, which gives the PPLLL_V shape.
		/// </summary>
		static Delegate cb_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the createAuthenticationTransaction wrapper on first request and returns the
		/// cached delegate afterwards.
		/// </summary>
		static Delegate GetCreateAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_CreateAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for Java calls to createAuthenticationTransaction. Both jstring handles are read
		/// into managed strings, the callback handle becomes an interface peer, and none of the
		/// three references changes owner.
		/// </summary>
		static void n_CreateAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CreateAuthenticationTransaction (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for createAuthenticationTransaction, resolved on this object's class the
		/// first time the method is called.
		/// </summary>
		IntPtr id_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls createAuthenticationTransaction. The two strings become new local references, the
		/// callback goes in as its existing handle, and the three values fill the stack array in
		/// the order the descriptor lists them.
		/// </summary>
		public unsafe void CreateAuthenticationTransaction (string p0, string p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2)
		{
			if (id_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "createAuthenticationTransaction", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// p0 and p1 each get their own local reference. Both must stay valid until the call
			// returns, and both are freed after it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// A void call. Java reads the two strings during this call, which is why they are not
			// freed earlier.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_createAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Frees the two strings created above, one DeleteLocalRef for each NewString. Freeing
			// them before CallVoidMethod would pass Java references that no longer point at
			// anything.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// createIDPAuthenticationTransaction takes a string, an Idp object and the callback. It
		/// has its own cache because its Java name and descriptor differ from
		/// createAuthenticationTransaction's, although the PPLLL_V shape is the same.
		/// </summary>
		static Delegate cb_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the createIDPAuthenticationTransaction wrapper once and reuses it.
		/// </summary>
		static Delegate GetCreateIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_CreateIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for createIDPAuthenticationTransaction. Only p0 comes in as a string. p1 is
		/// resolved to the managed Idp peer and p2 to the callback interface, and neither peer
		/// takes ownership of its reference.
		/// </summary>
		static void n_CreateIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Model.Idp p1 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Model.Idp> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CreateIDPAuthenticationTransaction (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for createIDPAuthenticationTransaction.
		/// </summary>
		IntPtr id_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls createIDPAuthenticationTransaction. Only the string needs converting, so there is
		/// one local reference to free; the Idp and callback peers pass their own handles.
		/// </summary>
		public unsafe void CreateIDPAuthenticationTransaction (string p0, global::Ralsalio.Privomex.Android.Sdk.Model.Idp p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2)
		{
			if (id_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "createIDPAuthenticationTransaction", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/Idp;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// The only temporary reference this method makes. It is freed after the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_createIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// deleteKeyring has a boolean between the transaction and the callback, so the delegate
		/// shape is PPLZL_V and the Java descriptor has a bare Z in that position.
		/// </summary>
		static Delegate cb_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the deleteKeyring wrapper on first request; later requests get the same
		/// delegate.
		/// </summary>
		static Delegate GetDeleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_DeleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for deleteKeyring. The boolean comes in as a plain bool, not a handle, so it is
		/// forwarded as it is; only the transaction and callback handles are turned into peers.
		/// </summary>
		static void n_DeleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Transaction p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DeleteKeyring (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for deleteKeyring.
		/// </summary>
		IntPtr id_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls deleteKeyring. p1 goes into a JValue as a JNI boolean by value. This method
		/// creates no strings or arrays, so nothing needs freeing after the call.
		/// </summary>
		public unsafe void DeleteKeyring (global::Ralsalio.Privomex.Sdk.Data.Transaction p0, bool p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2)
		{
			if (id_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "deleteKeyring", "(Lmorpho/privomex/sdk/data/Transaction;ZLmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// Three slots, matching the three Java parameters (transaction, boolean, callback) in
			// descriptor order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// generateHOTP takes two strings and returns one, which gives PPLL_L: two object
		/// references in and one out.
		/// </summary>
		static Delegate cb_generateHOTP_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the generateHOTP wrapper once and caches it.
		/// </summary>
		static Delegate GetGenerateHOTP_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_generateHOTP_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_generateHOTP_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GenerateHOTP_Ljava_lang_String_Ljava_lang_String_);
			return cb_generateHOTP_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for generateHOTP. Both arguments are read into managed strings, and the managed
		/// result is turned into a new local Java string that Java receives as its return value.
		/// </summary>
		static IntPtr n_GenerateHOTP_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GenerateHOTP (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for generateHOTP, found by name and the descriptor taking two
		/// Strings and returning a String.
		/// </summary>
		IntPtr id_generateHOTP_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls generateHOTP and returns its result as a managed string.
		/// </summary>
		public unsafe string GenerateHOTP (string p0, string p1)
		{
			if (id_generateHOTP_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_generateHOTP_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "generateHOTP", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Two temporary local strings, one for each argument. Both are freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// CallObjectMethod returns a local jstring. GetString with TransferLocalRef reads it
			// into a managed string and frees that local reference in the same step, so only the
			// two argument strings are left to delete.
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_generateHOTP_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the argument strings. This has to happen after CallObjectMethod, because Java
			// uses them during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		/// <summary>
		/// getDeviceStaticId has no arguments, so its delegate shape is PP_L: only the environment
		/// and this pointers, and one object reference returned.
		/// </summary>
		static Delegate cb_getDeviceStaticId;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getDeviceStaticId wrapper once.
		/// </summary>
		static Delegate GetGetDeviceStaticIdHandler ()
		{
			if (cb_getDeviceStaticId == null)
				cb_getDeviceStaticId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceStaticId);
			return cb_getDeviceStaticId;
		}

		/// <summary>
		/// Bridge for getDeviceStaticId. NewArray builds a Java byte[] from the managed
		/// implementation's result and returns it as a local reference that Java receives as the
		/// result.
		/// </summary>
		static IntPtr n_GetDeviceStaticId (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetDeviceStaticId ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for getDeviceStaticId, whose descriptor ()[B means no parameters and a
		/// byte[] result.
		/// </summary>
		IntPtr id_getDeviceStaticId;
		/// <summary>
		/// Calls getDeviceStaticId. No argument array is built, because the Java method takes no
		/// parameters.
		/// </summary>
		public unsafe byte[] GetDeviceStaticId ()
		{
			if (id_getDeviceStaticId == IntPtr.Zero)
				id_getDeviceStaticId = JNIEnv.GetMethodID (class_ref, "getDeviceStaticId", "()[B");
			// GetArray turns the returned Java byte[] into a managed byte[]. Through
			// TransferLocalRef it also frees the local reference that CallObjectMethod returned.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDeviceStaticId), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// getX509Certificate takes the transaction and the callback and returns nothing, so it
		/// shares the PPLL_V shape with activate but has its own cached delegate.
		/// </summary>
		static Delegate cb_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getX509Certificate wrapper on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetGetX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for getX509Certificate. The transaction and callback handles are resolved to
		/// peers without ownership transfer and forwarded to the managed GetX509Certificate.
		/// </summary>
		static void n_GetX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Transaction p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetX509Certificate (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for getX509Certificate.
		/// </summary>
		IntPtr id_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls getX509Certificate. The method is void, so this wrapper returns nothing itself.
		/// Its two arguments are existing peers, so no local references are created.
		/// </summary>
		public unsafe void GetX509Certificate (global::Ralsalio.Privomex.Sdk.Data.Transaction p0, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1)
		{
			if (id_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "getX509Certificate", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// initializeAuthenticatorFactorRegistration takes four object references (the transaction,
		/// the factor type, a Bundle and the callback) and returns void, hence PPLLLL_V.
		/// </summary>
		static Delegate cb_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the initializeAuthenticatorFactorRegistration wrapper once and caches it.
		/// </summary>
		static Delegate GetInitializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_InitializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for initializeAuthenticatorFactorRegistration. The factor type comes in as an
		/// object handle, not a number, and is resolved to the managed AuthenticatorFactorTYPE peer
		/// in the same way as the transaction and the Bundle.
		/// </summary>
		static void n_InitializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Transaction p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p3 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.InitializeAuthenticatorFactorRegistration (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for initializeAuthenticatorFactorRegistration.
		/// </summary>
		IntPtr id_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls initializeAuthenticatorFactorRegistration. In the descriptor,
		/// IAuthenticatorFactor$TYPE is the JNI form of a class TYPE nested in
		/// IAuthenticatorFactor, which appears on the managed side as AuthenticatorFactorTYPE.
		/// </summary>
		public unsafe void InitializeAuthenticatorFactorRegistration (global::Ralsalio.Privomex.Sdk.Data.Transaction p0, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p1, global::Android.OS.Bundle p2, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p3)
		{
			if (id_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "initializeAuthenticatorFactorRegistration", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// All four arguments are existing Java peers, so this method creates no local
			// references and frees none.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_initializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// initializeAuthenticatorFactorValidation adds a byte array ([B in the descriptor) after
		/// the transaction. With the factor type, Bundle and callback that makes five object
		/// references, hence PPLLLLL_V.
		/// </summary>
		static Delegate cb_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the initializeAuthenticatorFactorValidation wrapper on first request.
		/// </summary>
		static Delegate GetInitializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_InitializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for initializeAuthenticatorFactorValidation. The Java byte[] is read into a
		/// managed array before the implementation runs, and the other handles become peers without
		/// ownership transfer.
		/// </summary>
		static void n_InitializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Transaction p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p4 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.InitializeAuthenticatorFactorValidation (p0, p1, p2, p3, p4);
			// After the implementation returns, the managed array is copied back into the caller's
			// Java array, so changes made to p1 reach Java. Example: Java passes {1, 2, 3}; if the
			// implementation sets p1[0] = 9, Java sees {9, 2, 3} afterwards. When p1 is null there
			// is nothing to copy back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for initializeAuthenticatorFactorValidation.
		/// </summary>
		IntPtr id_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls initializeAuthenticatorFactorValidation and treats p1 as an in-out buffer: its
		/// contents go to Java before the call, and Java's contents come back into it afterwards.
		/// </summary>
		public unsafe void InitializeAuthenticatorFactorValidation (global::Ralsalio.Privomex.Sdk.Data.Transaction p0, byte[] p1, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p2, global::Android.OS.Bundle p3, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p4)
		{
			if (id_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "initializeAuthenticatorFactorValidation", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// Makes a Java byte[] local reference from p1, so Java works on an array of its own
			// and not on managed memory.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_initializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Copies whatever Java left in its array back into p1 and then frees the local array;
			// both steps run only when p1 is non-null. Example: if p1 is {0, 0} and Java writes 5
			// into element 1, p1 is {0, 5} when this method returns.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the registerAuthenticatorFactor overload that takes a byte array. It
		/// is separate from the overload further down because the descriptors differ, and Java
		/// tells the two overloads apart only by descriptor.
		/// </summary>
		static Delegate cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper for the byte-array overload once, with the five-reference shape
		/// PPLLLLL_V.
		/// </summary>
		static Delegate GetRegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_RegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for the byte-array overload of registerAuthenticatorFactor. The incoming Java
		/// array is read into p1 before the managed method runs.
		/// </summary>
		static void n_RegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Transaction p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p4 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.RegisterAuthenticatorFactor (p0, p1, p2, p3, p4);
			// Writes p1's final contents back into the Java array the caller passed, so the caller
			// sees any changes the implementation made.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for the byte-array overload of registerAuthenticatorFactor.
		/// </summary>
		IntPtr id_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Overload of RegisterAuthenticatorFactor that carries a byte buffer after the
		/// transaction. p1 is sent to Java and copied back after the call, as in
		/// InitializeAuthenticatorFactorValidation.
		/// </summary>
		public unsafe void RegisterAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Transaction p0, byte[] p1, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p2, global::Android.OS.Bundle p3, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p4)
		{
			if (id_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "registerAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// The array's local reference is the only temporary this overload makes; the other
			// four arguments are peers.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// The copy-back and the release run only for a non-null buffer, and always in this
			// order: the array must be read before its reference is freed.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the registerAuthenticatorFactor overload without a byte array: four
		/// references and a void return, PPLLLL_V.
		/// </summary>
		static Delegate cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper for the overload without the buffer once and reuses it.
		/// </summary>
		static Delegate GetRegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_RegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for the overload without the buffer. There is no array to copy back, so the
		/// method ends with the forwarded call.
		/// </summary>
		static void n_RegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Transaction p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p3 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.RegisterAuthenticatorFactor (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate method ID for the overload without the buffer. It resolves to a different Java
		/// method than the byte-array overload even though the name is the same.
		/// </summary>
		IntPtr id_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Overload without a byte array. Its descriptor has no [B, so it binds to the other Java
		/// registerAuthenticatorFactor, and nothing needs copying or freeing.
		/// </summary>
		public unsafe void RegisterAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Transaction p0, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p1, global::Android.OS.Bundle p2, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p3)
		{
			if (id_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "registerAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_registerAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// retrieveAuthenticationTransaction takes two strings and the callback, so its shape is
		/// PPLLL_V.
		/// </summary>
		static Delegate cb_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the retrieveAuthenticationTransaction wrapper on first request.
		/// </summary>
		static Delegate GetRetrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for retrieveAuthenticationTransaction. Both strings are read into managed
		/// strings, and the callback handle becomes a non-owning peer.
		/// </summary>
		static void n_RetrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveAuthenticationTransaction (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for retrieveAuthenticationTransaction.
		/// </summary>
		IntPtr id_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls retrieveAuthenticationTransaction. It handles strings the same way as
		/// CreateAuthenticationTransaction: two local strings created, passed, then freed.
		/// </summary>
		public unsafe void RetrieveAuthenticationTransaction (string p0, string p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2)
		{
			if (id_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveAuthenticationTransaction", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_retrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Frees both argument strings after the void call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// retrieveDeleteTransaction has the same parameter kinds as
		/// retrieveAuthenticationTransaction (two strings and the callback) but its own delegate
		/// cache.
		/// </summary>
		static Delegate cb_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the retrieveDeleteTransaction wrapper once.
		/// </summary>
		static Delegate GetRetrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for retrieveDeleteTransaction. The two strings and the callback are converted
		/// without taking ownership and forwarded in order.
		/// </summary>
		static void n_RetrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveDeleteTransaction (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for retrieveDeleteTransaction.
		/// </summary>
		IntPtr id_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls retrieveDeleteTransaction with two temporary local strings and the callback's own
		/// handle.
		/// </summary>
		public unsafe void RetrieveDeleteTransaction (string p0, string p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2)
		{
			if (id_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveDeleteTransaction", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_retrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Frees the two strings only after Java has finished with them.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// retrieveExistingTransaction, five-parameter overload: a string, a TransactionType, two
		/// more strings and the callback, giving PPLLLLL_V.
		/// </summary>
		static Delegate cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper for the five-parameter retrieveExistingTransaction once.
		/// </summary>
		static Delegate GetRetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_RetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for the five-parameter overload. The strings sit at positions 0, 2 and 3;
		/// position 1 is resolved to the TransactionType peer and position 4 to the callback.
		/// </summary>
		static void n_RetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.TransactionType p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p4 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveExistingTransaction (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for the five-parameter overload of retrieveExistingTransaction.
		/// </summary>
		IntPtr id_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Five-parameter overload. Only the string arguments get local references, which is why
		/// the locals are native_p0, native_p2 and native_p3 with no native_p1: the TransactionType
		/// p1 already has its own Java handle.
		/// </summary>
		public unsafe void RetrieveExistingTransaction (string p0, global::Ralsalio.Privomex.Sdk.Data.TransactionType p1, string p2, string p3, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p4)
		{
			if (id_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveExistingTransaction", "(Ljava/lang/String;Lmorpho/privomex/sdk/data/TransactionType;Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Five slots in Java parameter order: string, type peer, string, string, callback.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Frees all three strings created above, one DeleteLocalRef for each NewString.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// Delegate cache for the four-parameter overload of retrieveExistingTransaction, which has
		/// one string fewer, so its shape is PPLLLL_V.
		/// </summary>
		static Delegate cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the four-parameter overload's wrapper once; it is kept apart from the
		/// five-parameter one.
		/// </summary>
		static Delegate GetRetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_RetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for the four-parameter overload. It reads strings at positions 0 and 2 and the
		/// TransactionType at position 1.
		/// </summary>
		static void n_RetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.TransactionType p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p3 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveExistingTransaction (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate method ID for the four-parameter overload, resolved with a descriptor that has
		/// only one string after the type.
		/// </summary>
		IntPtr id_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Four-parameter overload without the last string. Its descriptor ends the string list
		/// after p2 and so binds to the shorter Java overload.
		/// </summary>
		public unsafe void RetrieveExistingTransaction (string p0, global::Ralsalio.Privomex.Sdk.Data.TransactionType p1, string p2, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p3)
		{
			if (id_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveExistingTransaction", "(Ljava/lang/String;Lmorpho/privomex/sdk/data/TransactionType;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_retrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Frees the two strings this overload created.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// retrieveKeyrings overload taking two strings and the callback, shape PPLLL_V.
		/// </summary>
		static Delegate cb_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the two-string retrieveKeyrings wrapper once.
		/// </summary>
		static Delegate GetRetrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for the two-string overload of retrieveKeyrings.
		/// </summary>
		static void n_RetrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveKeyrings (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for the two-string retrieveKeyrings overload.
		/// </summary>
		IntPtr id_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls the two-string overload of retrieveKeyrings. Both strings are created before the
		/// call and freed after it.
		/// </summary>
		public unsafe void RetrieveKeyrings (string p0, string p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2)
		{
			if (id_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveKeyrings", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_retrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Frees both strings once the call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// retrieveKeyrings overload taking one string and the callback, shape PPLL_V. It has its
		/// own cache because its descriptor differs from the two-string overload.
		/// </summary>
		static Delegate cb_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the one-string retrieveKeyrings wrapper once.
		/// </summary>
		static Delegate GetRetrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RetrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for the one-string overload. It converts the string and the callback and forwards
		/// them.
		/// </summary>
		static void n_RetrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveKeyrings (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate method ID for the one-string overload of retrieveKeyrings.
		/// </summary>
		IntPtr id_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls the one-string overload of retrieveKeyrings, with a single temporary string to
		/// free.
		/// </summary>
		public unsafe void RetrieveKeyrings (string p0, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1)
		{
			if (id_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveKeyrings", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_retrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// retrieveOAUTH2Token takes a PendingTransaction, an Idp and the callback, three object
		/// references with a void return.
		/// </summary>
		static Delegate cb_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the retrieveOAUTH2Token wrapper once.
		/// </summary>
		static Delegate GetRetrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for retrieveOAUTH2Token. The pending transaction and the Idp are resolved to
		/// their managed peer types, the callback to its interface, and all three without taking
		/// ownership.
		/// </summary>
		static void n_RetrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.PendingTransaction p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.PendingTransaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Model.Idp p1 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Model.Idp> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveOAUTH2Token (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for retrieveOAUTH2Token.
		/// </summary>
		IntPtr id_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls retrieveOAUTH2Token. There are no strings or arrays here: all three arguments pass
		/// their existing handles, so nothing needs cleaning up.
		/// </summary>
		public unsafe void RetrieveOAUTH2Token (global::Ralsalio.Privomex.Sdk.Data.PendingTransaction p0, global::Ralsalio.Privomex.Android.Sdk.Model.Idp p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2)
		{
			if (id_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveOAUTH2Token", "(Lmorpho/privomex/sdk/data/PendingTransaction;Lmorpho/privomex/android/sdk/model/Idp;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_retrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// retrievePendingTransactions takes two strings and the callback, shape PPLLL_V.
		/// </summary>
		static Delegate cb_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the retrievePendingTransactions wrapper once.
		/// </summary>
		static Delegate GetRetrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for retrievePendingTransactions. Both strings are read into managed strings
		/// before the call is forwarded.
		/// </summary>
		static void n_RetrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RetrievePendingTransactions (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for retrievePendingTransactions.
		/// </summary>
		IntPtr id_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls retrievePendingTransactions with two temporary local strings and the callback
		/// handle.
		/// </summary>
		public unsafe void RetrievePendingTransactions (string p0, string p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2)
		{
			if (id_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrievePendingTransactions", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_retrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Frees both strings after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// retrieveRoamingTransaction takes a transaction, a Bundle and the callback, all object
		/// references, shape PPLLL_V.
		/// </summary>
		static Delegate cb_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the retrieveRoamingTransaction wrapper once.
		/// </summary>
		static Delegate GetRetrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for retrieveRoamingTransaction. The Bundle is resolved to the Android.OS.Bundle
		/// peer, alongside the transaction and callback peers.
		/// </summary>
		static void n_RetrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Transaction p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveRoamingTransaction (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for retrieveRoamingTransaction.
		/// </summary>
		IntPtr id_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls retrieveRoamingTransaction. All three arguments are peers, so no local references
		/// are made.
		/// </summary>
		public unsafe void RetrieveRoamingTransaction (global::Ralsalio.Privomex.Sdk.Data.Transaction p0, global::Android.OS.Bundle p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2)
		{
			if (id_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveRoamingTransaction", "(Lmorpho/privomex/sdk/data/Transaction;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_retrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// retrieveServerApiLevel takes one string and the callback, shape PPLL_V.
		/// </summary>
		static Delegate cb_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the retrieveServerApiLevel wrapper once.
		/// </summary>
		static Delegate GetRetrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RetrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for retrieveServerApiLevel. It converts the string and the callback and forwards
		/// them to the managed method.
		/// </summary>
		static void n_RetrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveServerApiLevel (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for retrieveServerApiLevel.
		/// </summary>
		IntPtr id_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls retrieveServerApiLevel. One string is created for the call and freed when it
		/// returns.
		/// </summary>
		public unsafe void RetrieveServerApiLevel (string p0, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1)
		{
			if (id_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveServerApiLevel", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_retrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// retrieveTransactionHistory has an int and a boolean, passed by value, between the two
		/// strings and the callback, giving PPLLIZL_V.
		/// </summary>
		static Delegate cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the retrieveTransactionHistory wrapper, the overload without a filter, once.
		/// </summary>
		static Delegate GetRetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZL_V) n_RetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for the overload without a filter. p2 and p3 arrive as a plain int and bool and
		/// are forwarded unchanged; only the three handles need converting.
		/// </summary>
		static void n_RetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3, IntPtr native_p4)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p4 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveTransactionHistory (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Five-parameter overload of RetrieveTransactionHistory without a filter.
		/// </summary>
		public unsafe void RetrieveTransactionHistory (string p0, string p1, int p2, bool p3, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p4)
		{
			if (id_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveTransactionHistory", "(Ljava/lang/String;Ljava/lang/String;IZLmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Frees the two strings; the numeric values need no cleanup.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for the retrieveTransactionHistory overload that adds a
		/// TransactionHistoryFilter before the callback, shape PPLLIZLL_V.
		/// </summary>
		static Delegate cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper for the overload with a filter once.
		/// </summary>
		static Delegate GetRetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZLL_V) n_RetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for the overload with a filter. The filter handle at position 4 is resolved to
		/// its managed peer without taking ownership.
		/// </summary>
		static void n_RetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Util.TransactionHistoryFilter p4 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.TransactionHistoryFilter> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p5 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveTransactionHistory (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate method ID for the overload with a filter. It needs its own field because its
		/// descriptor adds the filter type.
		/// </summary>
		IntPtr id_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Overload that adds a TransactionHistoryFilter before the callback. It uses six JValue
		/// slots but still creates only two local strings.
		/// </summary>
		public unsafe void RetrieveTransactionHistory (string p0, string p1, int p2, bool p3, global::Ralsalio.Privomex.Android.Sdk.Util.TransactionHistoryFilter p4, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p5)
		{
			if (id_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveTransactionHistory", "(Ljava/lang/String;Ljava/lang/String;IZLmorpho/privomex/android/sdk/util/TransactionHistoryFilter;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_retrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Frees both strings after the call; the filter and callback were passed as their own
			// handles and are not freed here.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// retrieveUpdateTransaction takes two strings and the callback, shape PPLLL_V.
		/// </summary>
		static Delegate cb_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the retrieveUpdateTransaction wrapper once.
		/// </summary>
		static Delegate GetRetrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RetrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for retrieveUpdateTransaction, which forwards two managed strings and the
		/// callback peer.
		/// </summary>
		static void n_RetrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveUpdateTransaction (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for retrieveUpdateTransaction.
		/// </summary>
		IntPtr id_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls retrieveUpdateTransaction with two temporary strings that are freed after the
		/// call.
		/// </summary>
		public unsafe void RetrieveUpdateTransaction (string p0, string p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2)
		{
			if (id_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "retrieveUpdateTransaction", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_retrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// sendMetadata overload with a trailing string: a string, an AndroidTerminalMetadata,
		/// another string and the callback, shape PPLLLL_V.
		/// </summary>
		static Delegate cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the four-parameter sendMetadata wrapper once.
		/// </summary>
		static Delegate GetSendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_SendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for the four-parameter sendMetadata. Strings sit at positions 0 and 2, and the
		/// metadata object at position 1 becomes its managed peer.
		/// </summary>
		static void n_SendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata p1 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p3 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SendMetadata (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for the four-parameter sendMetadata overload.
		/// </summary>
		IntPtr id_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Four-parameter SendMetadata. The strings at positions 0 and 2 are converted, and the
		/// metadata object at position 1 is passed as its own handle.
		/// </summary>
		public unsafe void SendMetadata (string p0, global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata p1, string p2, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p3)
		{
			if (id_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "sendMetadata", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/AndroidTerminalMetadata;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Frees the two strings created for positions 0 and 2.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// sendMetadata overload without the trailing string, shape PPLLL_V, with its own cache.
		/// </summary>
		static Delegate cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the three-parameter sendMetadata wrapper once.
		/// </summary>
		static Delegate GetSendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for the three-parameter sendMetadata, which forwards the string, the metadata
		/// peer and the callback.
		/// </summary>
		static void n_SendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata p1 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendMetadata (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate method ID for the three-parameter overload, whose descriptor lacks the second
		/// string.
		/// </summary>
		IntPtr id_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Three-parameter SendMetadata, with a single temporary string to free.
		/// </summary>
		public unsafe void SendMetadata (string p0, global::Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata p1, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2)
		{
			if (id_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "sendMetadata", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/AndroidTerminalMetadata;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_sendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// updateAuthenticatorFactorStatus takes a transaction, a factor type, a factor status, a
		/// Bundle and the callback, five references, shape PPLLLLL_V.
		/// </summary>
		static Delegate cb_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the updateAuthenticatorFactorStatus wrapper once.
		/// </summary>
		static Delegate GetUpdateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_UpdateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for updateAuthenticatorFactorStatus. The type and status handles are resolved to
		/// AuthenticatorFactorTYPE and AuthenticatorFactorSTATUS peers, the JNI nested classes
		/// IAuthenticatorFactor$TYPE and $STATUS.
		/// </summary>
		static void n_UpdateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Transaction p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p4 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAuthenticatorFactorStatus (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for updateAuthenticatorFactorStatus.
		/// </summary>
		IntPtr id_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls updateAuthenticatorFactorStatus. All five arguments are peers, so no local
		/// references are created or freed.
		/// </summary>
		public unsafe void UpdateAuthenticatorFactorStatus (global::Ralsalio.Privomex.Sdk.Data.Transaction p0, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p1, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS p2, global::Android.OS.Bundle p3, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p4)
		{
			if (id_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "updateAuthenticatorFactorStatus", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_updateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// updateTerminalFriendlyName takes one string and the callback, shape PPLL_V.
		/// </summary>
		static Delegate cb_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the updateTerminalFriendlyName wrapper once.
		/// </summary>
		static Delegate GetUpdateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for updateTerminalFriendlyName. The new name arrives as a jstring and is read
		/// into a managed string.
		/// </summary>
		static void n_UpdateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTerminalFriendlyName (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for updateTerminalFriendlyName.
		/// </summary>
		IntPtr id_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls updateTerminalFriendlyName. One temporary string is freed after the call.
		/// </summary>
		public unsafe void UpdateTerminalFriendlyName (string p0, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1)
		{
			if (id_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "updateTerminalFriendlyName", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_updateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// validateActivationCode takes a QrCodeData object and the callback, shape PPLL_V.
		/// </summary>
		static Delegate cb_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the validateActivationCode wrapper once.
		/// </summary>
		static Delegate GetValidateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ValidateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for validateActivationCode. The incoming handle is resolved to the managed
		/// AcodeUtil.QrCodeData peer, the JNI nested class AcodeUtil$QrCodeData.
		/// </summary>
		static void n_ValidateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ValidateActivationCode (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for validateActivationCode.
		/// </summary>
		IntPtr id_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls validateActivationCode. Both arguments are peers, so nothing is created or freed.
		/// </summary>
		public unsafe void ValidateActivationCode (global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData p0, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1)
		{
			if (id_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "validateActivationCode", "(Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_validateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
		}

		/// <summary>
		/// validateAuthenticationFactor overload without a Signature: transaction, byte array,
		/// factor type, authentication mode, Bundle and callback, six references, shape PPLLLLLL_V.
		/// </summary>
		static Delegate cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper for validateAuthenticationFactor without a Signature once.
		/// </summary>
		static Delegate GetValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_V) n_ValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for validateAuthenticationFactor without a Signature. The byte array is read into
		/// p1 before the call, and the authentication mode becomes its managed peer type.
		/// </summary>
		static void n_ValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Transaction p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode p3 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p4 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p5 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.ValidateAuthenticationFactor (p0, p1, p2, p3, p4, p5);
			// Copies the managed buffer back into the Java array after the implementation returns,
			// so the caller sees any changes; a null buffer skips the copy.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for validateAuthenticationFactor without a Signature.
		/// </summary>
		IntPtr id_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Calls validateAuthenticationFactor without a Signature and treats p1 as an in-out
		/// buffer, as the other byte-array methods do.
		/// </summary>
		public unsafe void ValidateAuthenticationFactor (global::Ralsalio.Privomex.Sdk.Data.Transaction p0, byte[] p1, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p2, global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode p3, global::Android.OS.Bundle p4, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p5)
		{
			// IPrivomexBasicTerminalService$AuthenticationMode names a type nested inside this very
			// interface.
			if (id_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "validateAuthenticationFactor", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// The only local reference this overload creates. It is freed below once its contents
			// have been copied back.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// Copies back and then frees the array; both run only when p1 is non-null, and the
			// copy must come before the free.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Overload that adds a java.security.Signature before the Bundle: seven references, shape
		/// PPLLLLLLL_V, with a cache of its own.
		/// </summary>
		static Delegate cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper for the overload with a Signature once.
		/// </summary>
		static Delegate GetValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler ()
		{
			if (cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == null)
				cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLL_V) n_ValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_);
			return cb_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		}

		/// <summary>
		/// Bridge for the overload with a Signature. The Signature handle is resolved to the
		/// Java.Security.Signature peer, and the buffer is read into p1 before the call.
		/// </summary>
		static void n_ValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Sdk.Data.Transaction p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p2 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode p3 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Signature p4 = global::Java.Lang.Object.GetObject<global::Java.Security.Signature> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p5 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p6 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions> (native_p6, JniHandleOwnership.DoNotTransfer);
			__this.ValidateAuthenticationFactor (p0, p1, p2, p3, p4, p5, p6);
			// Writes p1's final contents back into the caller's Java array when p1 is non-null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate method ID for the overload with a Signature. It needs its own field because its
		/// descriptor adds Ljava/security/Signature; before the Bundle.
		/// </summary>
		IntPtr id_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_;
		/// <summary>
		/// Overload of ValidateAuthenticationFactor that also passes a Signature object. The buffer
		/// handling matches the overload above, and the argument array grows to seven slots.
		/// </summary>
		public unsafe void ValidateAuthenticationFactor (global::Ralsalio.Privomex.Sdk.Data.Transaction p0, byte[] p1, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p2, global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode p3, global::Java.Security.Signature p4, global::Android.OS.Bundle p5, global::Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p6)
		{
			if (id_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ == IntPtr.Zero)
				id_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_ = JNIEnv.GetMethodID (class_ref, "validateAuthenticationFactor", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;Ljava/security/Signature;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V");
			// Java byte[] built from p1 for the call. Its contents are copied back after the call
			// and then it is freed.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_validateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_, __args);
			// The copy-back and the release happen only for a non-null buffer, in that order, so
			// Java's final contents reach p1 before the array reference is dropped.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}

}
