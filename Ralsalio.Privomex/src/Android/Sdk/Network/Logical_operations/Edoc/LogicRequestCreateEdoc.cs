/*
 * Lets C# code construct the Java class named in the Register attribute and call its method b with
 * a NetworkParameter, receiving an IEnrolmentData. Calls from C# enter through B and cross to Java
 * by JNI. Java calls on a managed subclass come back through the cached delegate and n_B, which
 * then calls B. All lookups share the static _members table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Edoc {
	/// <summary>
	/// DoNotGenerateAcw is set because the Java class already exists, so no Java wrapper is emitted
	/// for this C# type.
	/// </summary>
	[Register ("ralsalio/privomex/android/sdk/network/logical_operations/edoc/LogicRequestCreateEdoc", DoNotGenerateAcw = true)]
	public class LogicRequestCreateEdoc : AbstractLogicRequest {
		/// <summary>
		/// Holds the JNI callback for b once
		/// GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler has built it, so
		/// later registrations reuse the same delegate instead of wrapping n_B again.
		/// </summary>
		static Delegate cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;

		/// <summary>
		/// class_ref, ThresholdClass and ThresholdType all read from _members, so they report this
		/// Java class and this managed type to the peer machinery of the base type.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LogicRequestCreateEdoc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe LogicRequestCreateEdoc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so building
			// another here would leave two Java objects for one C# object.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() lets a managed subclass get an instance of its own Java type. The
			// handle must be set before FinishCreateInstance runs the Java constructor on this
			// instance.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_));
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the JNI caller still owns these local references; the
			// wrappers only borrow them.
			LogicRequestCreateEdoc __this = Java.Lang.Object.GetObject<LogicRequestCreateEdoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NetworkParameter p0 = Java.Lang.Object.GetObject<NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}

		[Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData B (NetworkParameter p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parameter is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", this, __args);
				return Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call returns, since only its raw handle sits
				// in the argument buffer.
				GC.KeepAlive (p0);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/edoc/LogicRequestCreateEdoc", typeof (LogicRequestCreateEdoc));
	}
}
