using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.CI {

	// The key of the map util/h/xy/ci/ra answers with (its nested class a, by the binding's naming of nested classes).
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.ci']/class[@name='ra$a']"
	[global::Android.Runtime.Register ("util/h/xy/ci/ra$a", DoNotGenerateAcw=true)]
	public class RaA : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/ci/ra$a", typeof (RaA));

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

		protected RaA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
