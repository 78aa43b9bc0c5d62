/*
 * Exposes a Java enum of wallet secure enrollment error kinds to managed code, which reads its
 * instances but cannot create them. Each static property reads one Java static field by name and
 * type descriptor through the shared _members table, then wraps the returned local reference.
 * Nothing is cached here, so every read is a JNI call. ValueOf and Values call the Java enum's own
 * static methods to look up a constant by name and to list them all. WalletSecureEnrollmentError
 * takes these values as its sdkErrorCodes argument and returns them from its SdkErrorCode
 * property.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes", DoNotGenerateAcw=true)]
	public sealed class WalletSecureEnrollmentErrorCodes : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='COMMON_COMM_ERROR']"
		[Register ("COMMON_COMM_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes CommonCommError {
			// Each read crosses into Java, so a caller that checks the same constant many times in
			// a loop can hold it in a local.
			get {
				// The __id is the Java field name, a dot, then the field's JNI type descriptor. A
				// wrong name or descriptor is not caught at build time; it fails only when the
				// property is read.
				const string __id = "COMMON_COMM_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				// Reads the static field and returns a local reference to the enum constant.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives that local reference to the wrapper, which releases it.
				// The ! marks the result as non-null, because a Java enum constant field holds its
				// constant once the class is initialized.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='COMMON_NO_INTERNET']"
		[Register ("COMMON_NO_INTERNET")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes CommonNoInternet {
			get {
				// The Java name COMMON_NO_INTERNET maps to the managed CommonNoInternet. The
				// managed property could be renamed freely, but this string and the Register
				// attribute must keep the Java spelling.
				const string __id = "COMMON_NO_INTERNET.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				// Produces a wrapper for the same Java constant on each read.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='COMMON_SERVER_ERROR']"
		[Register ("COMMON_SERVER_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes CommonServerError {
			get {
				// A new constant needs all three parts seen here: a Register attribute with the
				// Java name, an __id with name and descriptor, and the GetObject conversion.
				const string __id = "COMMON_SERVER_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='DEVICE_SUSPICIOUS']"
		[Register ("DEVICE_SUSPICIOUS")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes DeviceSuspicious {
			get {
				// If the Java class has no field with this name and type, field lookup fails with
				// a Java NoSuchFieldError when the property is read.
				const string __id = "DEVICE_SUSPICIOUS.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='JSON_PARSING_ERROR']"
		[Register ("JSON_PARSING_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes JsonParsingError {
			get {
				// Uses the same descriptor as every other constant, since each field's type is
				// this enum.
				const string __id = "JSON_PARSING_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='RE_ENROLLMENT_REQUIRED']"
		[Register ("RE_ENROLLMENT_REQUIRED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes ReEnrollmentRequired {
			get {
				// The managed name drops the underscores, so RE_ENROLLMENT_REQUIRED becomes
				// ReEnrollmentRequired, while this string keeps the Java form.
				const string __id = "RE_ENROLLMENT_REQUIRED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='WSE_ASM_ERROR']"
		[Register ("WSE_ASM_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes WseAsmError {
			get {
				const string __id = "WSE_ASM_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='WSE_RENDAREN_COMPONENT_NOT_INITIALIZED']"
		[Register ("WSE_RENDAREN_COMPONENT_NOT_INITIALIZED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes WseRendarenComponentNotInitialized {
			get {
				// A long Java name such as WSE_RENDAREN_COMPONENT_NOT_INITIALIZED must be copied
				// exactly, letter case included, since JNI field lookup is case sensitive.
				const string __id = "WSE_RENDAREN_COMPONENT_NOT_INITIALIZED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='WSE_DOWNLOAD_ERROR']"
		[Register ("WSE_DOWNLOAD_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes WseDownloadError {
			get {
				const string __id = "WSE_DOWNLOAD_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='WSE_ERROR_COMPUTE_AUTH_VALUE_FAILED_CERT_EXCEPTION']"
		[Register ("WSE_ERROR_COMPUTE_AUTH_VALUE_FAILED_CERT_EXCEPTION")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes WseErrorComputeAuthValueFailedCertException {
			get {
				// The managed name is the Java name in PascalCase, for example
				// WSE_ERROR_COMPUTE_AUTH_VALUE_FAILED_CERT_EXCEPTION to
				// WseErrorComputeAuthValueFailedCertException.
				const string __id = "WSE_ERROR_COMPUTE_AUTH_VALUE_FAILED_CERT_EXCEPTION.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='WSE_ERROR_COMPUTE_AUTH_VALUE_FAILED_PACKAGE_NOT_FOUND']"
		[Register ("WSE_ERROR_COMPUTE_AUTH_VALUE_FAILED_PACKAGE_NOT_FOUND")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes WseErrorComputeAuthValueFailedPackageNotFound {
			get {
				const string __id = "WSE_ERROR_COMPUTE_AUTH_VALUE_FAILED_PACKAGE_NOT_FOUND.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='WSE_ERROR_INIT_SESSION']"
		[Register ("WSE_ERROR_INIT_SESSION")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes WseErrorInitSession {
			get {
				const string __id = "WSE_ERROR_INIT_SESSION.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='WSE_INTERNAL_ERROR']"
		[Register ("WSE_INTERNAL_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes WseInternalError {
			get {
				const string __id = "WSE_INTERNAL_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='WSE_LUK_NOT_FOUND']"
		[Register ("WSE_LUK_NOT_FOUND")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes WseLukNotFound {
			get {
				const string __id = "WSE_LUK_NOT_FOUND.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				// Returns a fresh local reference on every call, so no handle from an earlier read
				// is reused.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='WSE_LUK_REPLACEMENT_ERROR']"
		[Register ("WSE_LUK_REPLACEMENT_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes WseLukReplacementError {
			get {
				const string __id = "WSE_LUK_REPLACEMENT_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='WSE_MG_COMPONENT_NOT_INITIALIZED']"
		[Register ("WSE_MG_COMPONENT_NOT_INITIALIZED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes WseMgComponentNotInitialized {
			get {
				const string __id = "WSE_MG_COMPONENT_NOT_INITIALIZED.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='WSE_REQUEST_ERROR']"
		[Register ("WSE_REQUEST_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes WseRequestError {
			get {
				// Reads a value that the Java class fixes at class initialization, so repeated
				// reads give the same constant.
				const string __id = "WSE_REQUEST_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/field[@name='WSE_STORAGE_ACCESS_ERROR']"
		[Register ("WSE_STORAGE_ACCESS_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes WseStorageAccessError {
			get {
				const string __id = "WSE_STORAGE_ACCESS_ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Declared after the properties that use it, which is fine. A static readonly field is
		/// initialized before any static member of the class runs, so the properties never see it
		/// null.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes", typeof (WalletSecureEnrollmentErrorCodes));

		/// <summary>
		/// JNI class handle of the enum, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the base class use this enum's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Identifies the Java enum class that this binding covers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns WalletSecureEnrollmentErrorCodes, the type registered in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, because instances only ever wrap existing Java constants. Code outside the
		/// Java enum cannot create new enum instances.
		/// </summary>
		internal WalletSecureEnrollmentErrorCodes (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes? ValueOf (string? name)
		{
			// The descriptor takes a String and returns this enum type.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";
			// The name becomes a Java string local reference, deleted in finally even if valueOf
			// throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One argument slot for the single String parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// A static call on the enum class. Java matches the exact constant name, so
				// "WSE_LUK_NOT_FOUND" finds a constant but "WseLukNotFound" does not, and Java's
				// valueOf throws for a name with no match.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned constant and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released here and not after the call, so an exception from valueOf cannot skip
				// the cleanup.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.model']/class[@name='WalletSecureEnrollmentErrorCodes']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes[] Values ()
		{
			// The leading [ in the descriptor marks an array of this enum as the return type.
			const string __id = "values.()[Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentErrorCodes;";
			// Java's values() returns a new array in declaration order on each call. GetArray
			// builds a managed array of wrappers from it and releases the array's local reference,
			// and the cast fixes the managed element type.
			return (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.WalletSecureEnrollmentErrorCodes));
		}
	}
}
