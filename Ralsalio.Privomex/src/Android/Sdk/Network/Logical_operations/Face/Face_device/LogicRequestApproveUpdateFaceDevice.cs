using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Face.Face_device {
	[Register ("ralsalio/privomex/android/sdk/network/logical_operations/face/face_device/LogicRequestApproveUpdateFaceDevice", DoNotGenerateAcw = true)]
	public class LogicRequestApproveUpdateFaceDevice : AbstractLogicRequest {
		static Delegate cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;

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

		protected LogicRequestApproveUpdateFaceDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe LogicRequestApproveUpdateFaceDevice () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when the handle is already set, so a peer bound to an existing
			// Java object is not given a second one.
			if (Handle != IntPtr.Zero)
				return;
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the local reference from StartCreateInstance. This must happen
			// before FinishCreateInstance, which runs the Java constructor on this instance.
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
			// Both wrappers borrow references owned by the JNI caller, hence DoNotTransfer.
			LogicRequestApproveUpdateFaceDevice __this = Java.Lang.Object.GetObject<LogicRequestApproveUpdateFaceDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NetworkParameter p0 = Java.Lang.Object.GetObject<NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}

		[Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe Java.Lang.Void B (NetworkParameter p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the raw handle is placed in the buffer; a null p0 becomes a zero handle,
				// which Java sees as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", this, __args);
				// The returned reference is handed to the wrapper with TransferLocalRef, so the
				// wrapper releases it.
				return Java.Lang.Object.GetObject<Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/face/face_device/LogicRequestApproveUpdateFaceDevice", typeof (LogicRequestApproveUpdateFaceDevice));
	}
}
