using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Cdcvm {

	// Whether the device supports biometric verification.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='BiometricsSupport']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/cdcvm/BiometricsSupport", DoNotGenerateAcw=true)]
	public sealed class BiometricsSupport : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='BiometricsSupport']/field[@name='SUPPORTED']"
		[Register ("SUPPORTED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.BiometricsSupport Supported {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.BiometricsSupport> (_members.StaticFields.GetObjectValue ("SUPPORTED.Lcom/dalmevik/mfs/mwsdk/cdcvm/BiometricsSupport;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/cdcvm/BiometricsSupport", typeof (BiometricsSupport));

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

		internal BiometricsSupport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
