/*
 * Lets .NET code use a Java policy object through JNI. It carries four boolean flags and one
 * string. Each property getter and setter forwards to the Java method named in its Register
 * attribute, using the shared _members table. Each static n_ method is the reverse path: Java code
 * calling one of those methods on an instance reaches the managed property, so overrides in
 * managed subclasses take effect. The Get…Handler methods build that reverse-path delegate on
 * first request and cache it. One constructor creates a new Java peer from a JSONObject; the
 * protected one wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='EnhancedSecurityPolicy']"
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/EnhancedSecurityPolicy", DoNotGenerateAcw=true)]
	public class EnhancedSecurityPolicy : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// One instance is shared by every object of this class. It is keyed on the Java class name
		/// and holds the class reference plus the looked-up method IDs that all property calls and
		/// both constructor steps go through.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/EnhancedSecurityPolicy", typeof (EnhancedSecurityPolicy));

		/// <summary>
		/// Hides the base member with `new` so this class reports its own Java class handle rather
		/// than the base type's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnier does the right thing at runtime")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overriding this routes the base Java.Lang.Object machinery through this class's
			// member table instead of the base class's.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnier does the right thing at runtime")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base class which Java class and managed type
			// this binding stops at, which it uses when dispatching calls for subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnier does the right thing at runtime")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference must be wrapped; transfer decides whether this
		/// wrapper takes over and later releases that reference or leaves it with the caller.
		/// </summary>
		protected EnhancedSecurityPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='EnhancedSecurityPolicy']/constructor[@name='EnhancedSecurityPolicy' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe EnhancedSecurityPolicy (global::Org.Json.JSONObject? jsonObject)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set, for example when the Java side created the object and
			// the runtime is activating its managed wrapper. Creating another Java object then
			// would leave two peers for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null jsonObject is passed to Java as a null reference rather than failing
				// here.
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				// Creation is split in two steps keyed by the constructor signature; this first
				// step yields the new Java reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args);
				// The handle must be attached before FinishCreateInstance runs the Java
				// constructor, so that any calls back into managed code during construction find
				// this instance. TransferLocalRef makes the wrapper own the returned local
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps jsonObject from being collected while its raw handle is still in use by
				// the JNI call above.
				GC.KeepAlive (jsonObject);
			}
		}

		/// <summary>
		/// Starts out null and is filled lazily by the method below. The check is not locked, so
		/// two threads may each build a delegate; either one works.
		/// </summary>
		static Delegate? cb_isCertificatePinning;
		static Delegate GetIsCertificatePinningHandler ()
		{
			// The delegate is created once and then reused for every later registration request.
			if (cb_isCertificatePinning == null)
				cb_isCertificatePinning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCertificatePinning);
			return cb_isCertificatePinning;
		}

		/// <summary>
		/// Entry point for Java calling isCertificatePinning on a managed instance. GetObject with
		/// DoNotTransfer finds the managed wrapper without taking ownership of Java's reference,
		/// then reads the property so a subclass override answers.
		/// </summary>
		static bool n_IsCertificatePinning (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.EnhancedSecurityPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CertificatePinning;
		}

		static Delegate? cb_setCertificatePinning_Z;
		static Delegate GetSetCertificatePinning_ZHandler ()
		{
			if (cb_setCertificatePinning_Z == null)
				cb_setCertificatePinning_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCertificatePinning_Z);
			return cb_setCertificatePinning_Z;
		}

		static void n_SetCertificatePinning_Z (IntPtr jnienv, IntPtr native__this, bool certificatePinning)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.EnhancedSecurityPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property lets a managed override see the value Java
			// passed in.
			__this.CertificatePinning = certificatePinning;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='EnhancedSecurityPolicy']/method[@name='isCertificatePinning' and count(parameter)=0]"
		public virtual unsafe bool CertificatePinning {
			// Binds this getter to the Java method and its signature, and names the handler
			// factory the runtime calls when a managed subclass must receive calls from Java.
			[Register ("isCertificatePinning", "()Z", "GetIsCertificatePinningHandler")]
			get {
				const string __id = "isCertificatePinning.()Z";
				// The key joins method name and JNI signature. A virtual call is used so that a
				// Java subclass override of the method is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setCertificatePinning", "(Z)V", "GetSetCertificatePinning_ZHandler")]
			set {
				const string __id = "setCertificatePinning.(Z)V";
				// One stack-allocated slot holds the single boolean argument; it lives only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Goes through the same virtual dispatch as the getter, so the value reaches
				// whichever Java implementation the object has.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isEnhancedKeyEncryption;
		static Delegate GetIsEnhancedKeyEncryptionHandler ()
		{
			if (cb_isEnhancedKeyEncryption == null)
				cb_isEnhancedKeyEncryption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnhancedKeyEncryption);
			return cb_isEnhancedKeyEncryption;
		}

		static bool n_IsEnhancedKeyEncryption (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.EnhancedSecurityPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same reverse path as the certificate-pinning callback, for the key-encryption flag.
			return __this.EnhancedKeyEncryption;
		}

		static Delegate? cb_setEnhancedKeyEncryption_Z;
		static Delegate GetSetEnhancedKeyEncryption_ZHandler ()
		{
			if (cb_setEnhancedKeyEncryption_Z == null)
				cb_setEnhancedKeyEncryption_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnhancedKeyEncryption_Z);
			return cb_setEnhancedKeyEncryption_Z;
		}

		static void n_SetEnhancedKeyEncryption_Z (IntPtr jnienv, IntPtr native__this, bool enhancedKeyEncryption)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.EnhancedSecurityPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnhancedKeyEncryption = enhancedKeyEncryption;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='EnhancedSecurityPolicy']/method[@name='isEnhancedKeyEncryption' and count(parameter)=0]"
		public virtual unsafe bool EnhancedKeyEncryption {
			[Register ("isEnhancedKeyEncryption", "()Z", "GetIsEnhancedKeyEncryptionHandler")]
			get {
				const string __id = "isEnhancedKeyEncryption.()Z";
				// Reads the flag from the Java object on every access; nothing is cached on the
				// managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setEnhancedKeyEncryption", "(Z)V", "GetSetEnhancedKeyEncryption_ZHandler")]
			set {
				const string __id = "setEnhancedKeyEncryption.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isHttps;
		static Delegate GetIsHttpsHandler ()
		{
			if (cb_isHttps == null)
				cb_isHttps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHttps);
			return cb_isHttps;
		}

		static bool n_IsHttps (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.EnhancedSecurityPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reverse-path read for the https flag, answered by the managed property so overrides
			// apply.
			return __this.Https;
		}

		static Delegate? cb_setHttps_Z;
		static Delegate GetSetHttps_ZHandler ()
		{
			if (cb_setHttps_Z == null)
				cb_setHttps_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHttps_Z);
			return cb_setHttps_Z;
		}

		static void n_SetHttps_Z (IntPtr jnienv, IntPtr native__this, bool https)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.EnhancedSecurityPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Https = https;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='EnhancedSecurityPolicy']/method[@name='isHttps' and count(parameter)=0]"
		public virtual unsafe bool Https {
			[Register ("isHttps", "()Z", "GetIsHttpsHandler")]
			get {
				const string __id = "isHttps.()Z";
				// The value is fetched from Java each time, so changes made on the Java side are
				// always seen.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setHttps", "(Z)V", "GetSetHttps_ZHandler")]
			set {
				const string __id = "setHttps.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isShuffleKeyboard;
		static Delegate GetIsShuffleKeyboardHandler ()
		{
			if (cb_isShuffleKeyboard == null)
				cb_isShuffleKeyboard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShuffleKeyboard);
			return cb_isShuffleKeyboard;
		}

		static bool n_IsShuffleKeyboard (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.EnhancedSecurityPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reverse-path read for the keyboard flag; the pattern matches the other boolean
			// callbacks.
			return __this.ShuffleKeyboard;
		}

		static Delegate? cb_setShuffleKeyboard_Z;
		static Delegate GetSetShuffleKeyboard_ZHandler ()
		{
			if (cb_setShuffleKeyboard_Z == null)
				cb_setShuffleKeyboard_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShuffleKeyboard_Z);
			return cb_setShuffleKeyboard_Z;
		}

		static void n_SetShuffleKeyboard_Z (IntPtr jnienv, IntPtr native__this, bool shuffleKeyboard)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.EnhancedSecurityPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShuffleKeyboard = shuffleKeyboard;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='EnhancedSecurityPolicy']/method[@name='isShuffleKeyboard' and count(parameter)=0]"
		public virtual unsafe bool ShuffleKeyboard {
			[Register ("isShuffleKeyboard", "()Z", "GetIsShuffleKeyboardHandler")]
			get {
				const string __id = "isShuffleKeyboard.()Z";
				// Plain virtual boolean call keyed by name and signature, like the other three
				// flags.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setShuffleKeyboard", "(Z)V", "GetSetShuffleKeyboard_ZHandler")]
			set {
				const string __id = "setShuffleKeyboard.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getSrpKey;
		static Delegate GetGetSrpKeyHandler ()
		{
			if (cb_getSrpKey == null)
				cb_getSrpKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSrpKey);
			return cb_getSrpKey;
		}

		static IntPtr n_GetSrpKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.EnhancedSecurityPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string reference, which is returned to
			// the Java caller.
			return JNIEnv.NewString (__this.SrpKey);
		}

		static Delegate? cb_setSrpKey_Ljava_lang_String_;
		static Delegate GetSetSrpKey_Ljava_lang_String_Handler ()
		{
			if (cb_setSrpKey_Ljava_lang_String_ == null)
				cb_setSrpKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSrpKey_Ljava_lang_String_);
			return cb_setSrpKey_Ljava_lang_String_;
		}

		static void n_SetSrpKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_srpKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.EnhancedSecurityPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string reference belongs to the Java caller, so it is only read here
			// (DoNotTransfer) and not released.
			string? srpKey = JNIEnv.GetString (native_srpKey, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator only silences the compiler; a null Java string arrives
			// as null and is assigned as is.
			__this.SrpKey = srpKey!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='EnhancedSecurityPolicy']/method[@name='getSrpKey' and count(parameter)=0]"
		public virtual unsafe string? SrpKey {
			[Register ("getSrpKey", "()Ljava/lang/String;", "GetGetSrpKeyHandler")]
			get {
				const string __id = "getSrpKey.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the local reference returned by the call
				// once the text has been copied into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSrpKey", "(Ljava/lang/String;)V", "GetSetSrpKey_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSrpKey.(Ljava/lang/String;)V";
				// Creates a local Java reference that this setter owns and must release itself.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws, so the local reference created above is
					// always released and cannot pile up in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
