using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Terminal.Callbacks {

	// The managed peer of a Java instance of the abstract class util/h/xy/ag/a made on the Java side.
	[global::Android.Runtime.Register ("util/h/xy/ag/a", DoNotGenerateAcw=true)]
	internal class ControllerListenerBaseInvoker : global::Util.Terminal.Callbacks.ControllerListenerBase {

		public ControllerListenerBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members_ControllerListenerBase = new XAPeerMembers ("util/h/xy/ag/a", typeof (ControllerListenerBaseInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_ControllerListenerBase; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_ControllerListenerBase.ManagedPeerType; }
		}
	}
}
