/*
 * Wraps a Java settings object that holds three strings, App, Preset and SubPreset, and is marked
 * Java-serializable; it can be built empty or from an org.json JSONObject. Each property forwards
 * to the Java getter or setter through the shared _members cache. Java strings are copied into
 * .NET strings on the way out, and temporary Java strings are made on the way in. For each
 * accessor, a lazily cached delegate and an n_ callback handle calls from Java, so Java code
 * calling getApp, setPreset and the rest on a managed subclass reaches the overriding C# property.
 * A null string on either side maps to null on the other.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsRegistration']"
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/MscSettingsRegistration", DoNotGenerateAcw=true)]
	public class MscSettingsRegistration : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// JNI class handle for the bound Java class, owned by the member cache rather than by the
		/// caller.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's cache lets the base Java.Lang.Object route its JNI calls
			// through this class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, this lets the runtime tell a plain wrapper from a managed
			// subclass when it chooses between virtual and non-virtual Java calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a Java object; transfer decides
		/// whether the wrapper takes ownership of that reference.
		/// </summary>
		protected MscSettingsRegistration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-type cache of JNI IDs shared by both constructors and all three properties, which
		/// look up their targets in it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/MscSettingsRegistration", typeof (MscSettingsRegistration));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsRegistration']/constructor[@name='MscSettingsRegistration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MscSettingsRegistration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the runtime already bound a Java-created object before
			// running this constructor, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The Java object is created or allocated first. SetHandle must bind it before
			// FinishCreateInstance runs the Java constructor, so callbacks during construction can
			// find this peer.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Marshalling delegate for the getApp callback, created on first request and reused after
		/// that.
		/// </summary>
		static Delegate? cb_getApp;
		#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this by the name in the Register attribute on App's getter when it
		/// registers a managed subclass with Java.
		/// </summary>
		static Delegate GetGetAppHandler ()
		{
			if (cb_getApp == null)
				cb_getApp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApp);
			return cb_getApp;
		}

		/// <summary>
		/// Runs when Java calls getApp on an instance backed by a managed subclass. The managed
		/// string becomes a new Java string local reference that Java receives as the result, and a
		/// null App returns a Java null.
		/// </summary>
		static IntPtr n_GetApp (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.MscSettingsRegistration __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.App);
		}
		#pragma warning restore 0169

		static Delegate? cb_setApp_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetApp_Ljava_lang_String_Handler ()
		{
			if (cb_setApp_Ljava_lang_String_ == null)
				cb_setApp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetApp_Ljava_lang_String_);
			return cb_setApp_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString with DoNotTransfer copies the Java argument into a .NET string without
		/// deleting the reference, which belongs to the caller's JNI frame; a Java null gives a
		/// null app.
		/// </summary>
		static void n_SetApp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_app)
		{
			global::Ralsalio.Privomex.Sdk.Data.MscSettingsRegistration __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? app = JNIEnv.GetString (native_app, JniHandleOwnership.DoNotTransfer);
			__this.App = app;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate for the getPreset callback, cached the same way as the one for getApp.
		/// </summary>
		static Delegate? cb_getPreset;
		#pragma warning disable 0169
		static Delegate GetGetPresetHandler ()
		{
			if (cb_getPreset == null)
				cb_getPreset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPreset);
			return cb_getPreset;
		}

		/// <summary>
		/// Same as n_GetApp, for getPreset.
		/// </summary>
		static IntPtr n_GetPreset (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.MscSettingsRegistration __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Preset);
		}
		#pragma warning restore 0169

		static Delegate? cb_setPreset_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetPreset_Ljava_lang_String_Handler ()
		{
			if (cb_setPreset_Ljava_lang_String_ == null)
				cb_setPreset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPreset_Ljava_lang_String_);
			return cb_setPreset_Ljava_lang_String_;
		}

		/// <summary>
		/// Same as n_SetApp_Ljava_lang_String_, for setPreset, and it runs any managed override of
		/// Preset's setter.
		/// </summary>
		static void n_SetPreset_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preset)
		{
			global::Ralsalio.Privomex.Sdk.Data.MscSettingsRegistration __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? preset = JNIEnv.GetString (native_preset, JniHandleOwnership.DoNotTransfer);
			__this.Preset = preset;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate for the getSubPreset callback, cached the same way as the others.
		/// </summary>
		static Delegate? cb_getSubPreset;
		#pragma warning disable 0169
		static Delegate GetGetSubPresetHandler ()
		{
			if (cb_getSubPreset == null)
				cb_getSubPreset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubPreset);
			return cb_getSubPreset;
		}

		/// <summary>
		/// Same as n_GetApp, for getSubPreset.
		/// </summary>
		static IntPtr n_GetSubPreset (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.MscSettingsRegistration __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SubPreset);
		}
		#pragma warning restore 0169

		static Delegate? cb_setSubPreset_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetSubPreset_Ljava_lang_String_Handler ()
		{
			if (cb_setSubPreset_Ljava_lang_String_ == null)
				cb_setSubPreset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSubPreset_Ljava_lang_String_);
			return cb_setSubPreset_Ljava_lang_String_;
		}

		/// <summary>
		/// Same as the other string setters: the Java argument is copied, not taken over, before it
		/// is written to SubPreset.
		/// </summary>
		static void n_SetSubPreset_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subPreset)
		{
			global::Ralsalio.Privomex.Sdk.Data.MscSettingsRegistration __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? subPreset = JNIEnv.GetString (native_subPreset, JniHandleOwnership.DoNotTransfer);
			__this.SubPreset = subPreset;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsRegistration']/constructor[@name='MscSettingsRegistration' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe MscSettingsRegistration (global::Org.Json.JSONObject jsonObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null jsonObject is passed to the Java constructor as a Java null.
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps the JSONObject wrapper reachable until the Java constructor has returned,
				// so its handle cannot be released mid-call.
				GC.KeepAlive (jsonObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsRegistration']/method[@name='getApp' and count(parameter)=0]"
		public virtual unsafe string? App {
			[Register ("getApp", "()Ljava/lang/String;", "GetGetAppHandler")]
			get {
				const string __id = "getApp.()Ljava/lang/String;";
				// Called virtually on a plain wrapper and non-virtually from a managed subclass,
				// so base.App inside an override reaches the Java getter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result arrives as a local reference; GetString copies it into a .NET string
				// and, with TransferLocalRef, deletes that reference. A Java null yields null.
				return JNIEnv.GetString (__rm.Handle, transfer: JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApp", "(Ljava/lang/String;)V", "GetSetApp_Ljava_lang_String_Handler")]
			set {
				const string __id = "setApp.(Ljava/lang/String;)V";
				// Temporary Java copy of value; a null value gives a zero handle, which Java
				// receives as a null argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Uses the same dispatch rule as the getter, so a base.App assignment inside
					// an override reaches the Java setter.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted in finally so the temporary string never outlives the call, even
					// when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsRegistration']/method[@name='getPreset' and count(parameter)=0]"
		public virtual unsafe string? Preset {
			[global::Android.Runtime.Register ("getPreset", "()Ljava/lang/String;", "GetGetPresetHandler")]
			get {
				const string __id = "getPreset.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// As with App, the local reference is copied and then deleted, and a Java null
				// becomes null.
				return JNIEnv.GetString (__rm.Handle, transfer: JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPreset", "(Ljava/lang/String;)V", "GetSetPreset_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPreset.(Ljava/lang/String;)V";
				// Temporary Java string for the new Preset; null is sent as a Java null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed in finally, as in App's setter, whether or not the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsRegistration']/method[@name='getSubPreset' and count(parameter)=0]"
		public virtual unsafe string? SubPreset {
			[global::Android.Runtime.Register ("getSubPreset", "()Ljava/lang/String;", "GetGetSubPresetHandler")]
			get {
				const string __id = "getSubPreset.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same copy-and-delete step as the other getters; a Java null yields null.
				return JNIEnv.GetString (__rm.Handle, transfer: JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSubPreset", "(Ljava/lang/String;)V", "GetSetSubPreset_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSubPreset.(Ljava/lang/String;)V";
				// Temporary Java string for the new SubPreset, created the same way as for App and
				// Preset.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed in finally so no local reference is left behind when setSubPreset
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
