/*
 * Binds an existing Java class so managed code can construct it with a Context and call its Java
 * methods a and two overloads of b, and so Java can call managed overrides of them. All traffic
 * goes through the static _members table, which holds the Java class reference and finds methods
 * by JNI signature. Outbound calls pack handles into a stack array, invoke Java, and wrap the
 * returned local reference. Each n_ method runs the reverse path: it turns raw handles into
 * managed objects before calling the managed method, using a delegate the matching Get...Handler
 * builds lazily.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules {
	/// <summary>
	/// With DoNotGenerateAcw set, no Java wrapper class is produced for this type; it binds the
	/// Java class named here, which must already exist at run time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("ralsalio/privomex/android/sdk/network/modules/ConfirmAuthenticationTransactionModule", DoNotGenerateAcw=true)]
	public class ConfirmAuthenticationTransactionModule : global::Ralsalio.Privomex.Android.Sdk.Network.Modules.GenericNetworkModule {
		/// <summary>
		/// Keyed by the Java class name and this managed type; every lookup and call below goes
		/// through it, so a wrong name only fails at first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/modules/ConfirmAuthenticationTransactionModule", typeof (ConfirmAuthenticationTransactionModule));

		/// <summary>
		/// Hides the base class_ref so this type reports its own Java class handle, not
		/// GenericNetworkModule's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's actual type with ThresholdType and ThresholdClass to
		/// choose between virtual dispatch and calling this class's Java implementation directly,
		/// which keeps a managed subclass override from looping back into itself through Java.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; no new Java object is
		/// created.
		/// </summary>
		protected ConfirmAuthenticationTransactionModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ConfirmAuthenticationTransactionModule (global::Android.Content.Context? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object first and is activating its
			// managed peer, so creating another Java instance here would leave two.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// The peer must own the handle before FinishCreateInstance, which runs against
				// this instance and may execute Java constructor code that calls back into managed
				// overrides.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the Context wrapper alive until the JNI call returns, so its handle cannot
				// be released mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// The registration attribute on A names this method, so the runtime finds it by name when
		/// a managed subclass overrides A; the delegate is created once and cached in the field
		/// above.
		/// </summary>
		static Delegate GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			// CreateDelegate wraps n_A so a managed exception is passed to Java rather than
			// crossing the JNI boundary unhandled.
			if (cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Java-to-managed entry: incoming handles are borrowed, hence DoNotTransfer, and the
		/// result goes back as a new local reference, or IntPtr.Zero when A returns null.
		/// </summary>
		static IntPtr n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Modules.ConfirmAuthenticationTransactionModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.ConfirmAuthenticationTransactionModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.A (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// A null p0 is sent as a null reference; TransferLocalRef hands the returned local
		/// reference to the Bundle wrapper, and a null Java result gives null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("a", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", "GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Android.OS.Bundle? A (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("a.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Landroid/os/Bundle;", this, __args);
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
				cb_b_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_B_Landroid_content_Context_Ljava_lang_String_);
			return cb_b_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is copied into a managed string, and B's result goes back as a
		/// new Java string, IntPtr.Zero for null.
		/// </summary>
		static IntPtr n_B_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Modules.ConfirmAuthenticationTransactionModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.ConfirmAuthenticationTransactionModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.B (p0, p1));
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected override unsafe string? B (global::Android.Content.Context? p0, string? p1)
		{
			// This local reference is deleted in finally whether or not the call throws, so
			// repeated calls do not fill the JNI local reference table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// GetString copies the result and, because of TransferLocalRef, frees the returned
				// local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_;
#pragma warning disable 0169
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_;
		}

		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Modules.ConfirmAuthenticationTransactionModule __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Modules.ConfirmAuthenticationTransactionModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent? p1 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.B (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the string overload, this one is virtual rather than an override; both arguments
		/// become null references when null, and the JSONObject wrapper takes the returned
		/// reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;Lmorpho/privomex/android/sdk/network/NetworkEvent;)Lorg/json/JSONObject;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Lmorpho_privomex_android_sdk_network_NetworkEvent_Handler")]
		protected virtual unsafe global::Org.Json.JSONObject? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0, global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;Lmorpho/privomex/android/sdk/network/NetworkEvent;)Lorg/json/JSONObject;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
