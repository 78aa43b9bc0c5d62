/*
 * Wraps a Java settings object that holds an integer log level and a server-logging flag and is
 * marked Java-serializable. An instance is made either empty or from an org.json JSONObject, and
 * both constructors create the Java object before binding this wrapper to it. Reads and writes of
 * Level and ServerLogEnabled are forwarded to the Java getters and setters through the shared
 * _members cache. The static n_ callbacks carry calls the other way. When Java code calls those
 * accessors on an object backed by a managed subclass, they find the managed peer and run its
 * overriding property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsLogging']"
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/MscSettingsLogging", DoNotGenerateAcw=true)]
	public partial class MscSettingsLogging : global::Java.Lang.Object, global::Java.IO.ISerializable {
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
		protected MscSettingsLogging (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-type cache of JNI method and field IDs, shared by every constructor and accessor
		/// below, which look up their targets in it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/MscSettingsLogging", typeof (MscSettingsLogging));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsLogging']/constructor[@name='MscSettingsLogging' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MscSettingsLogging () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the runtime set it before running this constructor
			// for an object Java created, and making a second Java object here would leave it
			// unbound.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance creates the Java object, or only allocates it for a managed
			// subclass. SetHandle must bind it to this wrapper before FinishCreateInstance runs
			// the Java constructor, so callbacks made during construction can find this peer.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Marshalling delegate for the getLevel callback; it is created on first request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_getLevel;
		#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this by the name given in the Register attribute on Level's getter
		/// when it registers a managed subclass with Java.
		/// </summary>
		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLevel);
			return cb_getLevel;
		}

		/// <summary>
		/// Entry point for Java calls to getLevel. DoNotTransfer leaves the incoming reference with
		/// the JNI call frame, and reading Level runs any managed override.
		/// </summary>
		static int n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Level;
		}
		#pragma warning restore 0169

		static Delegate? cb_setLevel_I;
		#pragma warning disable 0169
		static Delegate GetSetLevel_IHandler ()
		{
			if (cb_setLevel_I == null)
				cb_setLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLevel_I);
			return cb_setLevel_I;
		}

		/// <summary>
		/// Same path for setLevel: the Java int arrives as level and is written through the managed
		/// property, so an override's setter runs.
		/// </summary>
		static void n_SetLevel_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Level = level;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsLogging']/constructor[@name='MscSettingsLogging' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe MscSettingsLogging (global::Org.Json.JSONObject jsonObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
				// so the garbage collector cannot release its handle mid-call.
				GC.KeepAlive (jsonObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsLogging']/method[@name='getLevel' and count(parameter)=0]"
		public virtual unsafe int Level {
			[Register ("getLevel", "()I", "GetGetLevelHandler")]
			get {
				const string __id = "getLevel.()I";
				// Called virtually on a plain wrapper and non-virtually from a managed subclass,
				// so an override that calls base.Level reaches the Java getter instead of calling
				// itself again.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setLevel", "(I)V", "GetSetLevel_IHandler")]
			set {
				const string __id = "setLevel.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed by value in a one-slot stack buffer; no Java reference is
				// created or needs freeing.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the isServerLogEnabled callback, built on first request like the
		/// ones for Level.
		/// </summary>
		static Delegate? cb_isServerLogEnabled;
		#pragma warning disable 0169
		static Delegate GetIsServerLogEnabledHandler ()
		{
			if (cb_isServerLogEnabled == null)
				cb_isServerLogEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsServerLogEnabled);
			return cb_isServerLogEnabled;
		}

		/// <summary>
		/// Java-to-managed bridge for isServerLogEnabled, mirroring n_GetLevel; the bool result
		/// goes back to Java as a Java boolean.
		/// </summary>
		static bool n_IsServerLogEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ServerLogEnabled;
		}
		#pragma warning restore 0169

		static Delegate? cb_setServerLogEnabled_Z;
		#pragma warning disable 0169
		static Delegate GetSetServerLogEnabled_ZHandler ()
		{
			if (cb_setServerLogEnabled_Z == null)
				cb_setServerLogEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetServerLogEnabled_Z);
			return cb_setServerLogEnabled_Z;
		}

		/// <summary>
		/// Bridge for setServerLogEnabled that writes the incoming Java boolean through the managed
		/// property, so an override's setter runs.
		/// </summary>
		static void n_SetServerLogEnabled_Z (IntPtr jnienv, IntPtr native__this, bool serverLogEnabled)
		{
			global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ServerLogEnabled = serverLogEnabled;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsLogging']/method[@name='isServerLogEnabled' and count(parameter)=0]"
		public virtual unsafe bool ServerLogEnabled {
			[Register ("isServerLogEnabled", "()Z", "GetIsServerLogEnabledHandler")]
			get {
				const string __id = "isServerLogEnabled.()Z";
				// Same dispatch rule as Level: plain wrappers and base calls from an override both
				// reach the Java isServerLogEnabled.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setServerLogEnabled", "(Z)V", "GetSetServerLogEnabled_ZHandler")]
			set {
				const string __id = "setServerLogEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Like Level's setter, this passes a plain value, so there is no reference to
				// clean up afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
