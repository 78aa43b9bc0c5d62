/*
 * Wraps an abstract Java object holding terminal details so C# code can read and write those
 * details. It also lets a managed subclass override those details when Java code asks for them.
 * The constructors create the Java peer and store its handle. After that, each property getter,
 * setter and ToJSON forwards over JNI to the matching Java method. In the other direction, the
 * static n_ callbacks are reached from Java through lazily built delegates, and each one calls
 * back into the managed property or method. All of this relies on one static _members object,
 * which resolves and caches the Java class and method IDs. A peer handle must exist before any
 * member is used, so a constructor or the activation path has to run first.
 */
using System;
using Android.Runtime;

namespace Ralsalio.Privomex.Sdk.Model {

	/// <summary>
	/// Binds the Java class ralsalio/privomex/sdk/model/TerminalMetadata. DoNotGenerateAcw stops the
	/// build from emitting a Java wrapper for this type, because the Java class already exists. The
	/// JNI name must match that class exactly, or every lookup below fails at run time. The class
	/// is abstract, so instances come from a managed subclass or from wrapping an existing Java
	/// object.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("ralsalio/privomex/sdk/model/TerminalMetadata", DoNotGenerateAcw=true)]
	public abstract class TerminalMetadata : global::Java.Lang.Object, global::Ralsalio.Privomex.Sdk.Model.ITerminalMetadata {
		/// <summary>
		/// Hides the base class_ref so code in this namespace gets the JNI class handle of this
		/// Java class. The handle is resolved through _members, not through a separate FindClass
		/// call.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes every InstanceMethods call below resolve names against this Java
		/// class, not against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class handle as class_ref. The runtime uses it together with
		/// ThresholdType to tell a plain bound instance from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members (TerminalMetadata itself). A subclass instance
		/// has a different runtime type, and that difference is what switches dispatch between the
		/// bound Java code and managed overrides.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once per process and shared by every instance. It pairs the JNI class name with
		/// the managed type and caches each method ID on first use. The cache key is the
		/// "name.signature" string passed to each Invoke call, so a typo in such a string only
		/// fails when that member is first called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ralsalio/privomex/sdk/model/TerminalMetadata", typeof (TerminalMetadata));

		/// <summary>
		/// Activation constructor that the runtime uses to wrap a Java object that already exists.
		/// The transfer argument says whether this wrapper takes ownership of javaReference or
		/// leaves that reference alone.
		/// </summary>
		protected TerminalMetadata (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps this constructor to the Java no-argument constructor. When a managed subclass is
		/// instantiated from Java, the runtime finds the constructor to run through this
		/// registration.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe TerminalMetadata () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime has already attached a Java peer (for example, the object is being
			// created from the Java side), this returns early so no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes GetType() and not typeof(TerminalMetadata). For a managed subclass, the Java
			// class allocated is then that subclass's own Java peer class. The abstract base class
			// cannot be instantiated directly.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef makes the wrapper take over the local reference and keep its own
			// lasting reference to the new Java object. This must happen before
			// FinishCreateInstance so that the constructor call has a handle to work on.
			SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object with the same signature. Any
			// Java-side overrides called during construction can already find this managed
			// instance through its handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Builds the Java object from an org.json JSONObject. How Java reads that object is
		/// decided by the Java constructor, not here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe TerminalMetadata (global::Org.Json.JSONObject? jsonObject) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One stack-allocated JNI argument slot. It is valid only within this frame, which
				// is enough because both create calls finish before the method returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null jsonObject becomes IntPtr.Zero, so the Java constructor receives null and
				// not an exception from the managed side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", this.GetType (), __args);
				SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// The same argument buffer is reused here because this call is the one that
				// actually runs the Java constructor with the JSONObject.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps the managed jsonObject wrapper reachable until both JNI calls have
				// finished. Otherwise the garbage collector could finalize it and release the
				// handle stored in __args while Java is still using it.
				global::System.GC.KeepAlive (jsonObject);
			}
		}

		/// <summary>
		/// Holds the delegate after it is first created, so repeated native registrations reuse one
		/// delegate and it stays referenced for as long as Java may call it.
		/// </summary>
		static Delegate? cb_getAppID;
#pragma warning disable 0169
		/// <summary>
		/// Connector method, named by the third argument of the getter's Register attribute. The
		/// runtime calls it when it registers native methods for a managed subclass, and it builds
		/// the delegate only on the first call.
		/// </summary>
		static Delegate GetGetAppIDHandler ()
		{
			if (cb_getAppID is null)
				cb_getAppID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppID);
			return cb_getAppID;
		}

		/// <summary>
		/// Entry point from Java when getAppID runs on the Java peer of a managed subclass. It
		/// finds the managed object and reads AppID, which reaches the subclass override through
		/// normal virtual dispatch.
		/// </summary>
		static IntPtr n_GetAppID (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because native__this belongs to the calling JNI frame. This only
			// looks up the existing managed wrapper and must not delete Java's reference.
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string goes back to Java as a new local reference, which the JNI frame owns and
			// frees. A null AppID becomes IntPtr.Zero, which Java sees as null.
			return JNIEnv.NewString (__this.AppID);
		}
#pragma warning restore 0169

		static Delegate? cb_setAppID_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setAppID, built and cached in the same way as the getter's delegate, with
		/// the signature for a single string argument.
		/// </summary>
		static Delegate GetSetAppID_Ljava_lang_String_Handler ()
		{
			if (cb_setAppID_Ljava_lang_String_ is null)
				cb_setAppID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppID_Ljava_lang_String_);
			return cb_setAppID_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when setAppID runs on a managed subclass's peer. It converts the Java
		/// string and assigns it through the managed property, so an overriding setter gets the
		/// value.
		/// </summary>
		static void n_SetAppID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer, because native_data is a local reference owned by Java's call frame.
			// Only its characters are copied into a managed string.
			var data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.AppID = data;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access crosses JNI. Reading the property twice makes two Java calls and builds two
		/// managed strings, and nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe global::System.String? AppID {
			[global::Android.Runtime.Register ("getAppID", "()Ljava/lang/String;", "GetGetAppIDHandler")]
			get {
				// _members chooses a virtual or non-virtual JNI call from the runtime type of
				// this. A managed override that calls base.AppID then reaches the Java
				// implementation, not its own override again.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAppID.()Ljava/lang/String;", this, null);
				// TransferLocalRef copies the Java string and then frees the local reference,
				// which keeps long loops from exhausting the JNI local reference table. A null
				// result from Java becomes a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAppID", "(Ljava/lang/String;)V", "GetSetAppID_Ljava_lang_String_Handler")]
			set {
				// For a null value, NewString gives IntPtr.Zero, so Java's setter receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					// Uses the same virtual or non-virtual dispatch rule as the getter. The string
					// is in the argument slot before the call starts.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAppID.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the local reference to the Java string even if the call throws. The
					// Java setter keeps the object reachable only if it stores that reference
					// itself.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getApplicationInstanceId;
#pragma warning disable 0169
		static Delegate GetGetApplicationInstanceIdHandler ()
		{
			if (cb_getApplicationInstanceId is null)
				cb_getApplicationInstanceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApplicationInstanceId);
			return cb_getApplicationInstanceId;
		}

		/// <summary>
		/// Same Java-to-managed path as n_GetAppID, for getApplicationInstanceId, returning a fresh
		/// local string reference.
		/// </summary>
		static IntPtr n_GetApplicationInstanceId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApplicationInstanceId);
		}
#pragma warning restore 0169

		static Delegate? cb_setApplicationInstanceId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetApplicationInstanceId_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationInstanceId_Ljava_lang_String_ is null)
				cb_setApplicationInstanceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetApplicationInstanceId_Ljava_lang_String_);
			return cb_setApplicationInstanceId_Ljava_lang_String_;
		}

		static void n_SetApplicationInstanceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationInstanceId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming reference stays owned by the Java caller. The converted value is then
			// passed to the managed ApplicationInstanceId setter.
			var applicationInstanceId = JNIEnv.GetString (native_applicationInstanceId, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplicationInstanceId = applicationInstanceId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to getApplicationInstanceId and setApplicationInstanceId using the same
		/// ownership rules as AppID: the getter frees the returned reference, and the setter frees
		/// the one it creates.
		/// </summary>
		public virtual unsafe global::System.String? ApplicationInstanceId {
			[global::Android.Runtime.Register ("getApplicationInstanceId", "()Ljava/lang/String;", "GetGetApplicationInstanceIdHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getApplicationInstanceId.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setApplicationInstanceId", "(Ljava/lang/String;)V", "GetSetApplicationInstanceId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setApplicationInstanceId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getClientVersion;
#pragma warning disable 0169
		static Delegate GetGetClientVersionHandler ()
		{
			if (cb_getClientVersion is null)
				cb_getClientVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClientVersion);
			return cb_getClientVersion;
		}

		/// <summary>
		/// Lets Java read ClientVersion from a managed subclass. The value is turned into a new
		/// Java string on each call.
		/// </summary>
		static IntPtr n_GetClientVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ClientVersion);
		}
#pragma warning restore 0169

		static Delegate? cb_setClientVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetClientVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setClientVersion_Ljava_lang_String_ is null)
				cb_setClientVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClientVersion_Ljava_lang_String_);
			return cb_setClientVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets Java assign ClientVersion on a managed subclass through the managed setter.
		/// </summary>
		static void n_SetClientVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.ClientVersion = data;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java client version through getClientVersion and setClientVersion.
		/// The conversion between null and IntPtr.Zero is the same as for AppID.
		/// </summary>
		public virtual unsafe global::System.String? ClientVersion {
			[global::Android.Runtime.Register ("getClientVersion", "()Ljava/lang/String;", "GetGetClientVersionHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getClientVersion.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setClientVersion", "(Ljava/lang/String;)V", "GetSetClientVersion_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setClientVersion.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Only a getter delegate exists for JSONObject, because the Java side registers no setter
		/// for it here.
		/// </summary>
		static Delegate? cb_getJSONObject;
#pragma warning disable 0169
		static Delegate GetGetJSONObjectHandler ()
		{
			if (cb_getJSONObject is null)
				cb_getJSONObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJSONObject);
			return cb_getJSONObject;
		}

		static IntPtr n_GetJSONObject (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference to the Java peer of the managed
			// result, or IntPtr.Zero for null. Java therefore gets a reference that its frame
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.JSONObject);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. Values can only be supplied through the constructor that takes a JSONObject,
		/// or through whatever the Java class does internally.
		/// </summary>
		public virtual unsafe global::Org.Json.JSONObject? JSONObject {
			[global::Android.Runtime.Register ("getJSONObject", "()Lorg/json/JSONObject;", "GetGetJSONObjectHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getJSONObject.()Lorg/json/JSONObject;", this, null);
				// GetObject wraps the returned Java object in a managed JSONObject and takes over
				// the local reference. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getNotificationServiceProvider;
#pragma warning disable 0169
		static Delegate GetGetNotificationServiceProviderHandler ()
		{
			if (cb_getNotificationServiceProvider is null)
				cb_getNotificationServiceProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotificationServiceProvider);
			return cb_getNotificationServiceProvider;
		}

		/// <summary>
		/// Gives Java the NotificationServiceProvider value of a managed subclass as a new local
		/// string reference.
		/// </summary>
		static IntPtr n_GetNotificationServiceProvider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.NotificationServiceProvider);
		}
#pragma warning restore 0169

		static Delegate? cb_setNotificationServiceProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNotificationServiceProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setNotificationServiceProvider_Ljava_lang_String_ is null)
				cb_setNotificationServiceProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotificationServiceProvider_Ljava_lang_String_);
			return cb_setNotificationServiceProvider_Ljava_lang_String_;
		}

		static void n_SetNotificationServiceProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.NotificationServiceProvider = data;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to getNotificationServiceProvider and setNotificationServiceProvider. The
		/// string is copied in each direction, so changing the returned string does not affect the
		/// Java object.
		/// </summary>
		public virtual unsafe global::System.String? NotificationServiceProvider {
			[global::Android.Runtime.Register ("getNotificationServiceProvider", "()Ljava/lang/String;", "GetGetNotificationServiceProviderHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNotificationServiceProvider.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setNotificationServiceProvider", "(Ljava/lang/String;)V", "GetSetNotificationServiceProvider_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setNotificationServiceProvider.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getTerminalFriendlyName;
#pragma warning disable 0169
		static Delegate GetGetTerminalFriendlyNameHandler ()
		{
			if (cb_getTerminalFriendlyName is null)
				cb_getTerminalFriendlyName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalFriendlyName);
			return cb_getTerminalFriendlyName;
		}

		/// <summary>
		/// Returns TerminalFriendlyName from a managed override to Java, with null mapped to a Java
		/// null.
		/// </summary>
		static IntPtr n_GetTerminalFriendlyName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TerminalFriendlyName);
		}
#pragma warning restore 0169

		static Delegate? cb_setTerminalFriendlyName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTerminalFriendlyName_Ljava_lang_String_Handler ()
		{
			if (cb_setTerminalFriendlyName_Ljava_lang_String_ is null)
				cb_setTerminalFriendlyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTerminalFriendlyName_Ljava_lang_String_);
			return cb_setTerminalFriendlyName_Ljava_lang_String_;
		}

		static void n_SetTerminalFriendlyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.TerminalFriendlyName = data;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards TerminalFriendlyName to its Java accessor pair. The setter frees its temporary
		/// Java string in the finally block even when Java throws.
		/// </summary>
		public virtual unsafe global::System.String? TerminalFriendlyName {
			[global::Android.Runtime.Register ("getTerminalFriendlyName", "()Ljava/lang/String;", "GetGetTerminalFriendlyNameHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTerminalFriendlyName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTerminalFriendlyName", "(Ljava/lang/String;)V", "GetSetTerminalFriendlyName_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTerminalFriendlyName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getTerminalManufacturer;
#pragma warning disable 0169
		static Delegate GetGetTerminalManufacturerHandler ()
		{
			if (cb_getTerminalManufacturer is null)
				cb_getTerminalManufacturer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalManufacturer);
			return cb_getTerminalManufacturer;
		}

		/// <summary>
		/// Java-to-managed entry for getTerminalManufacturer on a managed subclass's peer.
		/// </summary>
		static IntPtr n_GetTerminalManufacturer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TerminalManufacturer);
		}
#pragma warning restore 0169

		static Delegate? cb_setTerminalManufacturer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTerminalManufacturer_Ljava_lang_String_Handler ()
		{
			if (cb_setTerminalManufacturer_Ljava_lang_String_ is null)
				cb_setTerminalManufacturer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTerminalManufacturer_Ljava_lang_String_);
			return cb_setTerminalManufacturer_Ljava_lang_String_;
		}

		static void n_SetTerminalManufacturer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.TerminalManufacturer = data;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards TerminalManufacturer to the Java getter and setter. The signature strings must
		/// match the Java methods exactly, or the method lookup fails on first use.
		/// </summary>
		public virtual unsafe global::System.String? TerminalManufacturer {
			[global::Android.Runtime.Register ("getTerminalManufacturer", "()Ljava/lang/String;", "GetGetTerminalManufacturerHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTerminalManufacturer.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTerminalManufacturer", "(Ljava/lang/String;)V", "GetSetTerminalManufacturer_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTerminalManufacturer.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getTerminalModel;
#pragma warning disable 0169
		static Delegate GetGetTerminalModelHandler ()
		{
			if (cb_getTerminalModel is null)
				cb_getTerminalModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalModel);
			return cb_getTerminalModel;
		}

		/// <summary>
		/// Java-to-managed entry for getTerminalModel, returning the override's value as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetTerminalModel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TerminalModel);
		}
#pragma warning restore 0169

		static Delegate? cb_setTerminalModel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTerminalModel_Ljava_lang_String_Handler ()
		{
			if (cb_setTerminalModel_Ljava_lang_String_ is null)
				cb_setTerminalModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTerminalModel_Ljava_lang_String_);
			return cb_setTerminalModel_Ljava_lang_String_;
		}

		static void n_SetTerminalModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.TerminalModel = data;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards TerminalModel to getTerminalModel and setTerminalModel with the same reference
		/// handling as the other string properties.
		/// </summary>
		public virtual unsafe global::System.String? TerminalModel {
			[global::Android.Runtime.Register ("getTerminalModel", "()Ljava/lang/String;", "GetGetTerminalModelHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTerminalModel.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTerminalModel", "(Ljava/lang/String;)V", "GetSetTerminalModel_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTerminalModel.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getTerminalOS;
#pragma warning disable 0169
		static Delegate GetGetTerminalOSHandler ()
		{
			if (cb_getTerminalOS is null)
				cb_getTerminalOS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalOS);
			return cb_getTerminalOS;
		}

		/// <summary>
		/// Java-to-managed entry for getTerminalOS on a managed subclass's peer.
		/// </summary>
		static IntPtr n_GetTerminalOS (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TerminalOS);
		}
#pragma warning restore 0169

		static Delegate? cb_setTerminalOS_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTerminalOS_Ljava_lang_String_Handler ()
		{
			if (cb_setTerminalOS_Ljava_lang_String_ is null)
				cb_setTerminalOS_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTerminalOS_Ljava_lang_String_);
			return cb_setTerminalOS_Ljava_lang_String_;
		}

		static void n_SetTerminalOS_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.TerminalOS = data;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards TerminalOS to the Java accessors. The property name differs in case from its
		/// constant ParamKeyTerminalOs, while both come from the same Java naming.
		/// </summary>
		public virtual unsafe global::System.String? TerminalOS {
			[global::Android.Runtime.Register ("getTerminalOS", "()Ljava/lang/String;", "GetGetTerminalOSHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTerminalOS.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTerminalOS", "(Ljava/lang/String;)V", "GetSetTerminalOS_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTerminalOS.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getTerminalPushID;
#pragma warning disable 0169
		static Delegate GetGetTerminalPushIDHandler ()
		{
			if (cb_getTerminalPushID is null)
				cb_getTerminalPushID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalPushID);
			return cb_getTerminalPushID;
		}

		/// <summary>
		/// Java-to-managed entry for getTerminalPushID, returning a local string reference that the
		/// calling frame owns.
		/// </summary>
		static IntPtr n_GetTerminalPushID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TerminalPushID);
		}
#pragma warning restore 0169

		static Delegate? cb_setTerminalPushID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTerminalPushID_Ljava_lang_String_Handler ()
		{
			if (cb_setTerminalPushID_Ljava_lang_String_ is null)
				cb_setTerminalPushID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTerminalPushID_Ljava_lang_String_);
			return cb_setTerminalPushID_Ljava_lang_String_;
		}

		static void n_SetTerminalPushID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.TerminalPushID = data;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards TerminalPushID to getTerminalPushID and setTerminalPushID. The setter's
		/// argument slot and the temporary string exist only for the length of the call.
		/// </summary>
		public virtual unsafe global::System.String? TerminalPushID {
			[global::Android.Runtime.Register ("getTerminalPushID", "()Ljava/lang/String;", "GetGetTerminalPushIDHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTerminalPushID.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTerminalPushID", "(Ljava/lang/String;)V", "GetSetTerminalPushID_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTerminalPushID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_toJSON;
#pragma warning disable 0169
		static Delegate GetToJSONHandler ()
		{
			if (cb_toJSON is null)
				cb_toJSON = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJSON);
			return cb_toJSON;
		}

		/// <summary>
		/// Called when Java's toJSON runs on a managed subclass's peer. It returns the managed
		/// ToJSON result as a new Java string.
		/// </summary>
		static IntPtr n_ToJSON (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToJSON ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Registered as a Java method returning a String, so the result is serialized text and not
		/// a JSONObject. A managed subclass can override it and Java callers will see the override.
		/// </summary>
		[global::Android.Runtime.Register ("toJSON", "()Ljava/lang/String;", "GetToJSONHandler")]
		public virtual unsafe global::System.String? ToJSON ()
		{
			// Makes the virtual or non-virtual Java call, copies the returned string, and frees
			// its local reference in a single expression. A null from Java gives null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toJSON.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Each Register attribute names the Java static field this constant mirrors. Because these
		/// are C# const strings, their values are copied into every assembly that uses them at
		/// compile time. A changed value therefore reaches those assemblies only when they are
		/// recompiled.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_ID")]
		public const string ParamKeyId = (string) "id";
		[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_NOTIFICATION_SERVICE_PROVIDER")]
		public const string ParamKeyNotificationServiceProvider = (string) "pushNotificationProvider";
		/// <summary>
		/// The constant's name refers to an application id while its value is "appId". Nothing here
		/// ties it to the AppID property, and the Java code decides how it is used.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_TERMINAL_APPLICATION_ID")]
		public const string ParamKeyTerminalApplicationId = (string) "appId";
		[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_TERMINAL_CLIENT_VERSION")]
		public const string ParamKeyTerminalClientVersion = (string) "clientVersion";
		[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_TERMINAL_FRIENDLY_NAME")]
		public const string ParamKeyTerminalFriendlyName = (string) "friendlyName";
		[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_TERMINAL_MANUFACTURER")]
		public const string ParamKeyTerminalManufacturer = (string) "manufacturer";
		[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_TERMINAL_MODEL")]
		public const string ParamKeyTerminalModel = (string) "model";
		[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_TERMINAL_OS")]
		public const string ParamKeyTerminalOs = (string) "os";
		/// <summary>
		/// The value "pushNotificationId" differs from the member name ParamKeyTerminalPushId. Code
		/// that compares keys must use the value, not a string derived from the name.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_TERMINAL_PUSH_ID")]
		public const string ParamKeyTerminalPushId = (string) "pushNotificationId";
	}
}
