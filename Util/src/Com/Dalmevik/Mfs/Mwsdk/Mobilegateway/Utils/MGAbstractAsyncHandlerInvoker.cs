using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils {

	// The managed peer of a Java instance of the abstract class com/dalmevik/mfs/mwsdk/mobilegateway/utils/MGAbstractAsyncHandler made on the Java side.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/utils/MGAbstractAsyncHandler", DoNotGenerateAcw=true)]
	internal class MGAbstractAsyncHandlerInvoker : global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.MGAbstractAsyncHandler {

		public MGAbstractAsyncHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members_MGAbstractAsyncHandler = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/utils/MGAbstractAsyncHandler", typeof (MGAbstractAsyncHandlerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_MGAbstractAsyncHandler; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_MGAbstractAsyncHandler.ManagedPeerType; }
		}
	}
}
