/*
 * Exposes a Java enum of error codes to .NET, and TokenSyncError.ErrorCode returns one of these
 * values. Each static property reads one Java constant over JNI through the shared _members cache
 * and wraps it. ValueOf and Values call the enum's own valueOf and values methods the same way.
 * Instances come only from Java, because the class is sealed and its constructor is internal. The
 * values are properties, not C# constants, so code that branches on them must compare with Equals;
 * they cannot serve as switch case labels.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode", DoNotGenerateAcw=true)]
	public sealed class TokenSyncErrorCode : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/field[@name='TOKEN_SYNC_BLOCKED']"
		[Register ("TOKEN_SYNC_BLOCKED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode TokenSyncBlocked {
			// Each read looks up the Java static field and passes its local reference to GetObject
			// with TransferLocalRef, which takes ownership of it. The lookup key joins the Java
			// field name and its JNI type descriptor with a dot.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_BLOCKED.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/field[@name='TOKEN_SYNC_ERROR_GETTING_CARD_LIST']"
		[Register ("TOKEN_SYNC_ERROR_GETTING_CARD_LIST")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode TokenSyncErrorGettingCardList {
			// The key must spell the Java field name exactly. A wrong key shows up only when this
			// getter first runs, because field IDs are resolved on first use.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_ERROR_GETTING_CARD_LIST.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/field[@name='TOKEN_SYNC_ERROR_JSON_DATA_EXCEPTION']"
		[Register ("TOKEN_SYNC_ERROR_JSON_DATA_EXCEPTION")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode TokenSyncErrorJsonDataException {
			// This class caches nothing, so each access costs a JNI field read. Keep the result
			// when comparing one code against several values.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_ERROR_JSON_DATA_EXCEPTION.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/field[@name='TOKEN_SYNC_ERROR_SDK_NOT_INITIALIZED']"
		[Register ("TOKEN_SYNC_ERROR_SDK_NOT_INITIALIZED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode TokenSyncErrorSdkNotInitialized {
			// To test a code, use Equals, which calls Java equals and so compares the Java
			// objects. The == operator compares managed references, so its result depends on
			// whether the runtime hands back the same wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_ERROR_SDK_NOT_INITIALIZED.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/field[@name='TOKEN_SYNC_EXTERNAL_SYSTEM_UNAVAILABLE']"
		[Register ("TOKEN_SYNC_EXTERNAL_SYSTEM_UNAVAILABLE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode TokenSyncExternalSystemUnavailable {
			// The C# name is only an alias. Name() on the result returns the Java constant name
			// TOKEN_SYNC_EXTERNAL_SYSTEM_UNAVAILABLE, which is what ValueOf expects.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_EXTERNAL_SYSTEM_UNAVAILABLE.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/field[@name='TOKEN_SYNC_INTERNAL_COMPONENT_ERROR']"
		[Register ("TOKEN_SYNC_INTERNAL_COMPONENT_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode TokenSyncInternalComponentError {
			// ToString() on the result calls Java toString, which for an enum gives the constant
			// name unless the Java enum overrides it. Use Name() when the exact constant name is
			// needed.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_INTERNAL_COMPONENT_ERROR.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/field[@name='TOKEN_SYNC_MISSING_REQUIRED_PARAMETER']"
		[Register ("TOKEN_SYNC_MISSING_REQUIRED_PARAMETER")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode TokenSyncMissingRequiredParameter {
			// Ordinal() on the result gives the constant's position in the Java declaration, which
			// does not depend on where this property sits in the file.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_MISSING_REQUIRED_PARAMETER.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/field[@name='TOKEN_SYNC_OPERATION_TIMEOUT']"
		[Register ("TOKEN_SYNC_OPERATION_TIMEOUT")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode TokenSyncOperationTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_OPERATION_TIMEOUT.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/field[@name='TOKEN_SYNC_SERVER_ERROR']"
		[Register ("TOKEN_SYNC_SERVER_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode TokenSyncServerError {
			// The Register attribute above and the lookup key below must both name the same Java
			// field, TOKEN_SYNC_SERVER_ERROR.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_SERVER_ERROR.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/field[@name='TOKEN_SYNC_SERVER_PROCESS_ERROR']"
		[Register ("TOKEN_SYNC_SERVER_PROCESS_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode TokenSyncServerProcessError {
			// CompareTo between two codes orders them by Java ordinal, not by their C# names.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_SERVER_PROCESS_ERROR.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/field[@name='TOKEN_SYNC_SERVICE_UNAVAILABLE']"
		[Register ("TOKEN_SYNC_SERVICE_UNAVAILABLE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode TokenSyncServiceUnavailable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_SERVICE_UNAVAILABLE.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/field[@name='TOKEN_SYNC_UNEXPECTED_INTERNAL_ERROR']"
		[Register ("TOKEN_SYNC_UNEXPECTED_INTERNAL_ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode TokenSyncUnexpectedInternalError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_UNEXPECTED_INTERNAL_ERROR.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/field[@name='TOKEN_SYNC_UNKNOWN_STATE']"
		[Register ("TOKEN_SYNC_UNKNOWN_STATE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode TokenSyncUnknownState {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_UNKNOWN_STATE.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/field[@name='TOKEN_SYNC_UNKNOWN_WALLET_ID']"
		[Register ("TOKEN_SYNC_UNKNOWN_WALLET_ID")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode TokenSyncUnknownWalletId {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_UNKNOWN_WALLET_ID.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/field[@name='TOKEN_SYNC_UNKNOWN_WALLET_PROVIDER_ID']"
		[Register ("TOKEN_SYNC_UNKNOWN_WALLET_PROVIDER_ID")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode TokenSyncUnknownWalletProviderId {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_UNKNOWN_WALLET_PROVIDER_ID.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/field[@name='TOKEN_SYNC_WRONG_FORMAT_OR_MISSING_PARAM']"
		[Register ("TOKEN_SYNC_WRONG_FORMAT_OR_MISSING_PARAM")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode TokenSyncWrongFormatOrMissingParam {
			// A new constant needs a property whose Register name and key match its Java field.
			// The Java enum must declare that field, or the first read fails.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (_members.StaticFields.GetObjectValue ("TOKEN_SYNC_WRONG_FORMAT_OR_MISSING_PARAM.Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This field is declared after the properties, but as a static readonly field it is
		/// initialized before its first use. Its position in the class therefore does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode", typeof (TokenSyncErrorCode));

		/// <summary>
		/// Returns the Java class reference held by _members; callers do not own it and must not
		/// release it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member cache. ThresholdClass and
		/// ThresholdType below report the Java class handle and the managed type that cache binds.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether this wrapper owns it.
		/// </summary>
		internal TokenSyncErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;";
			// Names are the Java constant names, matched exactly.
			// ValueOf("TOKEN_SYNC_SERVER_ERROR") returns the same constant as
			// TokenSyncServerError, while ValueOf("TokenSyncServerError") makes Java throw,
			// because that is only the C# alias.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the temporary Java string is freed on every
				// path.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='TokenSyncErrorCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode[] Values ()
		{
			const string __id = "values.()[Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncErrorCode;";
			// Each call returns a new managed array copied from Java's values(), and
			// Values()[i].Ordinal() equals i. That order comes from the Java declaration and need
			// not match the alphabetical order of the properties here.
			return (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncErrorCode));
		}
	}
}
