using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Cdcvm
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMVerifier: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMVerifier", DoNotGenerateAcw=true)]
	internal class IDeviceCVMVerifierInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifier {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMVerifier", typeof (IDeviceCVMVerifierInvoker));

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

		public static global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifier> (handle, transfer);
		}

		public IDeviceCVMVerifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		unsafe void Call (string id, params global::Java.Lang.Object[] values)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [values.Length];
			for (int i = 0; i < values.Length; i++)
				__args [i] = new JniArgumentValue ((values [i] == null) ? IntPtr.Zero : values [i].Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (id, this, __args);
		}

		public void ConfirmCredential (global::Java.Lang.ICharSequence title, global::Java.Lang.ICharSequence description)
		{
			Call ("confirmCredential.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", (global::Java.Lang.Object) title, (global::Java.Lang.Object) description);
		}

		public void OnDelegatedAuthCancelled ()
		{
			Call ("onDelegatedAuthCancelled.()V");
		}

		public unsafe void OnDelegatedAuthPerformed (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onDelegatedAuthPerformed.(J)V", this, __args);
		}

		public void SetDeviceCVMVerifyListener (global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifyListener pDeviceCVMVerifyListener)
		{
			Call ("setDeviceCVMVerifyListener.(Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMVerifyListener;)V", (global::Java.Lang.Object) pDeviceCVMVerifyListener);
		}

		public void SetKeyguardActivity (global::Android.App.Activity keyguardRootActivity)
		{
			Call ("setKeyguardActivity.(Landroid/app/Activity;)V", keyguardRootActivity);
		}

		public void SetKeyguardActivity (global::Android.App.Activity keyguardRootActivity, global::Java.Lang.Class keyguardActivityClass)
		{
			Call ("setKeyguardActivity.(Landroid/app/Activity;Ljava/lang/Class;)V", keyguardRootActivity, keyguardActivityClass);
		}

		public void StartAuthentication (global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceCVMVerifierInput deviceCVMVerifierInput)
		{
			Call ("startAuthentication.(Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMVerifierInput;)V", deviceCVMVerifierInput);
		}
	}
}
