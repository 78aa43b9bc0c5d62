/*
 * Binds a Java subclass of GenericNetworkModule to a managed peer, built from a NetworkRequest and
 * a NetworkClient. Managed calls into A and both B overloads cross JNI to the Java methods a and
 * b, and E does the same for the parameterless e, which returns a NetworkEvent. For each of these
 * methods a lazily built delegate and an n_ function route Java's call back to the managed virtual
 * member, so a managed subclass can override it. All of it depends on the shared static _members
 * table, which resolves the Java class and its method IDs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules.Face {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.modules.face']/class[@name='VerifyFaceDeviceModule']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/modules/face/VerifyFaceDeviceModule", DoNotGenerateAcw=true)]
	public partial class VerifyFaceDeviceModule : global::Ralsalio.Privomex.Android.Sdk.Network.Modules.GenericNetworkModule {
		/// <summary>
		/// JNI lookup table shared by every member of this type, keyed to this Java class name and
		/// this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ralsalio/privomex/android/sdk/network/modules/face/VerifyFaceDeviceModule", typeof (VerifyFaceDeviceModule));

		/// <summary>
		/// Shadows the base property with `new`, so callers asking this type get its own Java class
		/// handle instead of the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Automatically generated.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Automatically generated.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Automatically generated.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference in javaReference.
		/// </summary>
		protected VerifyFaceDeviceModule (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.modules.face']/class[@name='VerifyFaceDeviceModule']/constructor[@name='VerifyFaceDeviceModule' and count(parameter)=2 and parameter[1][@type='ralsalio.privomex.android.sdk.network.modules.NetworkRequest'] and parameter[2][@type='ralsalio.privomex.android.sdk.network.NetworkClient']]"
		[global::Android.Runtime.Register (".ctor", "(Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;Lmorpho/privomex/android/sdk/network/NetworkClient;)V", "")]
		public unsafe VerifyFaceDeviceModule (global::Ralsalio.Privomex.Android.Sdk.Network.Modules.NetworkRequest p0, global::Ralsalio.Privomex.Android.Sdk.Network.NetworkClient p1) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means a Java instance is already bound to this peer,
			// and creating a second one would leave one of them unowned.
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "(Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;Lmorpho/privomex/android/sdk/network/NetworkClient;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument still goes through, as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Allocation uses the runtime type, so subclasses map to their own Java class. The
				// handle must be stored before FinishCreateInstance runs the constructor against
				// this object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both arguments stay reachable until the Java constructor has returned, so their
				// references stay valid while __args holds the raw handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback delegate, created the first time the runtime asks for it.
		/// </summary>
		static Delegate? cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Named in A's Register attribute. Builds the delegate on first use and returns that same
		/// instance on each later call.
		/// </summary>
		static Delegate GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Java-to-managed entry for a: finds the managed peer for native__this and wraps the
		/// parameter without taking ownership, because the Java caller owns both references. It
		/// then calls the virtual A and returns its result as a new local reference for Java.
		/// </summary>
		static IntPtr n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Modules.Face.VerifyFaceDeviceModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.A (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.modules.face']/class[@name='VerifyFaceDeviceModule']/method[@name='a' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("a", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", "GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Android.OS.Bundle? A (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				// Name plus JNI signature, used as the lookup key for the method ID.
				const string __id = "a.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual invocation, so an override in a Java subclass takes effect.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_b_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetB_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_b_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_b_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_B_Landroid_content_Context_Ljava_lang_String_);
			return cb_b_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for b with a Context and a string. The incoming Java string is
		/// copied into a managed string, and the managed result becomes a new Java string.
		/// </summary>
		static IntPtr n_B_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Modules.Face.VerifyFaceDeviceModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewString (__this.B (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.modules.face']/class[@name='VerifyFaceDeviceModule']/method[@name='b' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected override unsafe string? B (global::Android.Content.Context? p0, string? p1)
		{
			// Overrides the base module's B. The argument becomes a Java string local reference
			// that exists only for this call.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				const string __id = "b.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java result into a managed string and frees its local reference; null
				// stays null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting here covers the throwing path too, so temporary string references do
				// not accumulate in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the Context alive until the Java call has finished reading its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_;
#pragma warning disable 0169
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_;
		}

		/// <summary>
		/// Java-to-managed entry for the b overload that takes a NetworkParameter and a
		/// NetworkEvent; both are wrapped without ownership and passed to the managed B.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Modules.Face.VerifyFaceDeviceModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.B (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.modules.face']/class[@name='VerifyFaceDeviceModule']/method[@name='b' and count(parameter)=2 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter'] and parameter[2][@type='ralsalio.privomex.android.sdk.network.NetworkEvent']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;Lmorpho/privomex/android/sdk/network/NetworkEvent;)Lorg/json/JSONObject;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_Handler")]
		protected virtual unsafe global::Org.Json.JSONObject? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0, global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent? p1)
		{
			try {
				const string __id = "b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;Lmorpho/privomex/android/sdk/network/NetworkEvent;)Lorg/json/JSONObject;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each argument is passed as its handle, or IntPtr.Zero when it is null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the JSONObject result and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both parameters stay reachable until the Java call returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for e's callback; null until first registration.
		/// </summary>
		static Delegate? cb_e;
#pragma warning disable 0169
		/// <summary>
		/// Named in E's Register attribute; creates the delegate once and reuses it on each later
		/// request.
		/// </summary>
		static Delegate GetEHandler ()
		{
			if (cb_e == null)
				cb_e = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_E);
			return cb_e;
		}

		/// <summary>
		/// Java-to-managed entry for e: finds the managed peer and calls the virtual E, so a
		/// managed override runs. The NetworkEvent it returns is handed back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_E (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Modules.Face.VerifyFaceDeviceModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.E ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.modules.face']/class[@name='VerifyFaceDeviceModule']/method[@name='e' and count(parameter)=0]"
		[global::Android.Runtime.Register ("e", "()Lmorpho/privomex/android/sdk/network/NetworkEvent;", "GetEHandler")]
		protected virtual unsafe global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent? E ()
		{
			// The signature declares no parameters and a NetworkEvent result.
			const string __id = "e.()Lmorpho/privomex/android/sdk/network/NetworkEvent;";
			// Null stands for the empty argument list, so no stack buffer is allocated.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned NetworkEvent and takes ownership of its local reference; a null
			// Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
