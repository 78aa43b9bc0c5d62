using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/utils/chcodeverifier/SecureCodeInputer: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/utils/chcodeverifier/SecureCodeInputer", DoNotGenerateAcw=true)]
	internal class ISecureCodeInputerInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ISecureCodeInputer {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/utils/chcodeverifier/SecureCodeInputer", typeof (ISecureCodeInputerInvoker));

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

		public static global::Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ISecureCodeInputer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ISecureCodeInputer> (handle, transfer);
		}

		public ISecureCodeInputerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public unsafe void Finish ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("finish.()V", this, null);
		}

		public unsafe void Input (sbyte digit)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (digit);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("input.(B)V", this, __args);
		}

		public unsafe void Reset ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("reset.()V", this, null);
		}
	}
}
