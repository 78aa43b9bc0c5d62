using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Utils.Async {

	// The handler an asynchronous card call answers through.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.utils.async']/class[@name='AbstractAsyncHandler']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler", DoNotGenerateAcw=true)]
	public abstract class AbstractAsyncHandler : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler", typeof (AbstractAsyncHandler));

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AbstractAsyncHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe AbstractAsyncHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_onComplete_Lcom_dalmevik_mfs_mwsdk_utils_async_AsyncResult_;
#pragma warning disable 0169
		static Delegate GetOnComplete_Lcom_dalmevik_mfs_mwsdk_utils_async_AsyncResult_Handler ()
		{
			if (cb_onComplete_Lcom_dalmevik_mfs_mwsdk_utils_async_AsyncResult_ == null)
				cb_onComplete_Lcom_dalmevik_mfs_mwsdk_utils_async_AsyncResult_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnComplete_Lcom_dalmevik_mfs_mwsdk_utils_async_AsyncResult_));
			return cb_onComplete_Lcom_dalmevik_mfs_mwsdk_utils_async_AsyncResult_;
		}

		static void n_OnComplete_Lcom_dalmevik_mfs_mwsdk_utils_async_AsyncResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var result = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (result);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.utils.async']/class[@name='AbstractAsyncHandler']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.utils.async.AsyncResult']]"
		[Register ("onComplete", "(Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;)V", "GetOnComplete_Lcom_dalmevik_mfs_mwsdk_utils_async_AsyncResult_Handler")]
		public abstract void OnComplete (global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult result);
	}
}
