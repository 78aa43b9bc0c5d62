using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Bridge.Messaging {

	// An item a collector (util/h/xy/dj/mb) holds.
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.dj']/class[@name='b']"
	[global::Android.Runtime.Register ("util/h/xy/dj/b", DoNotGenerateAcw=true)]
	public class Item : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/dj/b", typeof (Item));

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

		protected Item (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
