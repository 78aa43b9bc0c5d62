using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model {

	// The wallet's enrollment status.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='EnrollmentStatus']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/provisioning/model/EnrollmentStatus", DoNotGenerateAcw=true)]
	public sealed class EnrollmentStatus : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='EnrollmentStatus']/field[@name='ENROLLMENT_COMPLETE']"
		[Register ("ENROLLMENT_COMPLETE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.EnrollmentStatus EnrollmentComplete {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.EnrollmentStatus> (_members.StaticFields.GetObjectValue ("ENROLLMENT_COMPLETE.Lcom/dalmevik/mfs/mwsdk/provisioning/model/EnrollmentStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='EnrollmentStatus']/field[@name='ENROLLMENT_IN_PROGRESS']"
		[Register ("ENROLLMENT_IN_PROGRESS")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.EnrollmentStatus EnrollmentInProgress {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.EnrollmentStatus> (_members.StaticFields.GetObjectValue ("ENROLLMENT_IN_PROGRESS.Lcom/dalmevik/mfs/mwsdk/provisioning/model/EnrollmentStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='EnrollmentStatus']/field[@name='ENROLLMENT_NEEDED']"
		[Register ("ENROLLMENT_NEEDED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.EnrollmentStatus EnrollmentNeeded {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.EnrollmentStatus> (_members.StaticFields.GetObjectValue ("ENROLLMENT_NEEDED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/EnrollmentStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/provisioning/model/EnrollmentStatus", typeof (EnrollmentStatus));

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

		internal EnrollmentStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
