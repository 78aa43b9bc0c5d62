using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/utils/chcodeverifier/CHCodeVerifier: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/utils/chcodeverifier/CHCodeVerifier", DoNotGenerateAcw=true)]
	internal class ICHCodeVerifierInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifier {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/utils/chcodeverifier/CHCodeVerifier", typeof (ICHCodeVerifierInvoker));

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

		public static global::Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifier> (handle, transfer);
		}

		public ICHCodeVerifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public unsafe void InputCode (string code)
		{
			const string __id = "inputCode.(Ljava/lang/String;)V";
			IntPtr native_code = JNIEnv.NewString (code);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_code);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			JNIEnv.DeleteLocalRef (native_code);
		}

		public unsafe void SetCHCodeVerifierListener (ICHCodeVerifierListener listener)
		{
			const string __id = "setCHCodeVerifierListener.(Lcom/dalmevik/mfs/mwsdk/utils/chcodeverifier/CHCodeVerifierListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) listener).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		public unsafe ISecureCodeInputer SecureCodeInputer {
			get {
				const string __id = "getSecureCodeInputer.()Lcom/dalmevik/mfs/mwsdk/utils/chcodeverifier/SecureCodeInputer;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __ret = global::Java.Lang.Object.GetObject<ISecureCodeInputer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}
	}
}
