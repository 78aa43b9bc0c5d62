using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Cdcvm;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/ReplenishmentPrepService: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/ReplenishmentPrepService", DoNotGenerateAcw=true)]
	internal class IReplenishmentPrepServiceInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IReplenishmentPrepService {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/ReplenishmentPrepService", typeof (IReplenishmentPrepServiceInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IReplenishmentPrepService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IReplenishmentPrepService> (handle, transfer);
		}

		public IReplenishmentPrepServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public unsafe void NeedsAuthentication (IAuthenticationStateListener authenticationCheckerCallback)
		{
			const string __id = "needsAuthentication.(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/AuthenticationStateListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (authenticationCheckerCallback == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) authenticationCheckerCallback).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		public unsafe void NeedsAuthentication (IAuthenticationStateListener authenticationCheckerCallback, string tokenId)
		{
			const string __id = "needsAuthentication.(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/AuthenticationStateListener;Ljava/lang/String;)V";
			IntPtr native_tokenId = JNIEnv.NewString (tokenId);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (authenticationCheckerCallback == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) authenticationCheckerCallback).Handle);
			__args [1] = new JniArgumentValue (native_tokenId);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			JNIEnv.DeleteLocalRef (native_tokenId);
		}

		public unsafe void PrepareForReplenishment (IReplenishmentPrepListener listener)
		{
			const string __id = "prepareForReplenishment.(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/ReplenishmentPrepListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifier DeviceCVMVerifier {
			get {
				const string __id = "getDeviceCVMVerifier.()Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMVerifier;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}
	}
}
