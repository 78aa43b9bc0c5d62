using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Sdkconfig {

	// The outcome of the payment SDK's initialization, reported to the controller listener.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.sdkconfig']/class[@name='SDKInitializeErrorCode']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/sdkconfig/SDKInitializeErrorCode", DoNotGenerateAcw=true)]
	public sealed class SDKInitializeErrorCode : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.sdkconfig']/class[@name='SDKInitializeErrorCode']/field[@name='SDK_INITIALIZED']"
		[Register ("SDK_INITIALIZED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode SdkInitialized {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode> (_members.StaticFields.GetObjectValue ("SDK_INITIALIZED.Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKInitializeErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.sdkconfig']/class[@name='SDKInitializeErrorCode']/field[@name='SDK_INITIALIZING_IN_PROGRESS']"
		[Register ("SDK_INITIALIZING_IN_PROGRESS")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode SdkInitializingInProgress {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode> (_members.StaticFields.GetObjectValue ("SDK_INITIALIZING_IN_PROGRESS.Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKInitializeErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.sdkconfig']/class[@name='SDKInitializeErrorCode']/field[@name='SDK_INIT_FAILED']"
		[Register ("SDK_INIT_FAILED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode SdkInitFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode> (_members.StaticFields.GetObjectValue ("SDK_INIT_FAILED.Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKInitializeErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.sdkconfig']/class[@name='SDKInitializeErrorCode']/field[@name='ASM_INIT_ERROR']"
		[Register ("ASM_INIT_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode AsmInitError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode> (_members.StaticFields.GetObjectValue ("ASM_INIT_ERROR.Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKInitializeErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.sdkconfig']/class[@name='SDKInitializeErrorCode']/field[@name='ASM_MIGRATION_ERROR']"
		[Register ("ASM_MIGRATION_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode AsmMigrationError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode> (_members.StaticFields.GetObjectValue ("ASM_MIGRATION_ERROR.Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKInitializeErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.sdkconfig']/class[@name='SDKInitializeErrorCode']/field[@name='INTERNAL_COMPONENT_ERROR']"
		[Register ("INTERNAL_COMPONENT_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode InternalComponentError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode> (_members.StaticFields.GetObjectValue ("INTERNAL_COMPONENT_ERROR.Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKInitializeErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.sdkconfig']/class[@name='SDKInitializeErrorCode']/field[@name='INVALID_PREVIOUS_VERSION']"
		[Register ("INVALID_PREVIOUS_VERSION")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode InvalidPreviousVersion {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode> (_members.StaticFields.GetObjectValue ("INVALID_PREVIOUS_VERSION.Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKInitializeErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.sdkconfig']/class[@name='SDKInitializeErrorCode']/field[@name='KEY_STORE_INACCESSIBLE']"
		[Register ("KEY_STORE_INACCESSIBLE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode KeyStoreInaccessible {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode> (_members.StaticFields.GetObjectValue ("KEY_STORE_INACCESSIBLE.Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKInitializeErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.sdkconfig']/class[@name='SDKInitializeErrorCode']/field[@name='STORAGE_COMPONENT_ERROR']"
		[Register ("STORAGE_COMPONENT_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode StorageComponentError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode> (_members.StaticFields.GetObjectValue ("STORAGE_COMPONENT_ERROR.Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKInitializeErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/sdkconfig/SDKInitializeErrorCode", typeof (SDKInitializeErrorCode));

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

		internal SDKInitializeErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
