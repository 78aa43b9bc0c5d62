/*
 * Binds an existing Java request class that extends AbstractLogicRequest, so managed code can
 * construct it and call its method b with a NetworkParameter through B. Every member resolves Java
 * IDs through the static _members cache. Calls from managed code pass through B to Java; calls
 * from Java to b on a managed subclass return through the cached delegate and n_B to the
 * overriding B. Each direction keeps the JNI reference rules: borrowed arguments are not adopted,
 * and returned references are owned by whoever receives them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection.Emit;
using System.Linq.Expressions;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Pin {
	[global::Android.Runtime.RegisterAttribute ("ralsalio/privomex/android/sdk/network/logical_operations/pin/LogicRequestUpdatePinStatus", DoNotGenerateAcw=true)]
	public class LogicRequestUpdatePinStatus : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Lookup cache for the registered Java class; every class handle, constructor and method
		/// ID below comes from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/pin/LogicRequestUpdatePinStatus", typeof (LogicRequestUpdatePinStatus));

		/// <summary>
		/// Own Java class handle for this type, hiding the base type's class_ref.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1014:VariableNamesShouldNotMatchFieldNames", Justification = "Reviewed.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1014:VariableNamesShouldNotMatchFieldNames", Justification = "Reviewed.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1014:VariableNamesShouldNotMatchFieldNames", Justification = "Reviewed.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime-only wrapper constructor for an existing Java object; the base class applies
		/// transfer to decide ownership.
		/// </summary>
		protected LogicRequestUpdatePinStatus (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe LogicRequestUpdatePinStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime already attached a Java object, as during activation from Java, the
			// body returns without creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			 var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			try {
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate; stays null until the handler getter first runs.
		/// </summary>
		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer for the Java this without adopting the reference, which
			// stays with the caller.
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Pin.LogicRequestUpdatePinStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __rm = __this.B (p0);
			// Hands the result back to Java as a new local reference; a null result gives a null
			// reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__rm);
		}
#pragma warning restore 0169

		[Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Java.Lang.Void B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter p0)
		{
			// Method key: JNI name b with one NetworkParameter parameter and a java.lang.Void
			// return.
			const string __id = "b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null p0 travels as a null handle; otherwise the argument is p0's existing JNI
				// handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive past the JNI call so its handle cannot be released while Java is
				// using it.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
