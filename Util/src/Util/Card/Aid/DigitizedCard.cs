using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Card.Aid {

	// A digitized card of the SDK's card store.
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.e']/class[@name='mb']"
	[global::Android.Runtime.Register ("util/h/xy/e/mb", DoNotGenerateAcw=true)]
	public class DigitizedCard : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/e/mb", typeof (DigitizedCard));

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

		protected DigitizedCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
