using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Bindings2 {

	// The bridge of a message.
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.l']/class[@name='d']"
	[global::Android.Runtime.Register ("util/h/xy/l/d", DoNotGenerateAcw=true)]
	public class BinaryChannelBridge : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/l/d", typeof (BinaryChannelBridge));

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

		protected BinaryChannelBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
