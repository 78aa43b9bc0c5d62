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
	}
}
