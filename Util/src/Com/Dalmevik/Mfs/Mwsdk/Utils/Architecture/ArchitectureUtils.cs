using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Utils.Architecture {

	// Tells whether the device's CPU architecture is supported.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.utils.architecture']/class[@name='ArchitectureUtils']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/utils/architecture/ArchitectureUtils", DoNotGenerateAcw=true)]
	public class ArchitectureUtils : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/utils/architecture/ArchitectureUtils", typeof (ArchitectureUtils));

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

		protected ArchitectureUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public static unsafe bool IsSupportedArchitecture {
			// Metadata.xml XPath method reference: method[@name='isSupportedArchitecture' and count(parameter)=0]
			[Register ("isSupportedArchitecture", "()Z", "")]
			get {
				const string __id = "isSupportedArchitecture.()Z";
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
		}

	}
}
