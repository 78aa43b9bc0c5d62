/*
 * Lets managed code call a Java object of an abstract callback type: the peer-members table links
 * this type to its Java class, and RunCallback calls through JNI to the registered no-argument
 * void method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Payment.Bridge {
	[global::Android.Runtime.Register ("util/h/xy/bd/ra", DoNotGenerateAcw=true)]
	internal class TerminalCallbackInvoker : global::Util.Payment.Bridge.TerminalCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bd/ra", typeof (TerminalCallbackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public TerminalCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.Register ("ˋ", "()V", "GetˋHandler")]
		public override unsafe void RunCallback ()
		{
			// The id is the Java method name joined to its JNI signature: no arguments, void
			// return.
			const string __id = "ˋ.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
