using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Utils.Async {

	// The managed peer of a Java instance of the abstract class com/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler made on the Java side.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler", DoNotGenerateAcw=true)]
	internal class AbstractAsyncHandlerInvoker : global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler {

		public AbstractAsyncHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members_AbstractAsyncHandler = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler", typeof (AbstractAsyncHandlerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_AbstractAsyncHandler; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_AbstractAsyncHandler.ManagedPeerType; }
		}

		[Register ("onComplete", "(Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;)V", "GetOnComplete_Lcom_dalmevik_mfs_mwsdk_utils_async_AsyncResult_Handler")]
		public override unsafe void OnComplete (global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult result)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			_members_AbstractAsyncHandler.InstanceMethods.InvokeAbstractVoidMethod ("onComplete.(Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;)V", this, __args);
		}
	}
}
