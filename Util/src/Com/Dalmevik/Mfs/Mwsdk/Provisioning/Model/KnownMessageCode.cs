/*
 * Exposes the string constants of a Java class to C# as const fields. Each Register attribute maps
 * a field to the Java field with the matching upper-case name, so .NET code can compare message
 * codes without a JNI call. The class holds no state and has no public constructor. Its other
 * members only link the wrapper to the Java class through the shared _members table.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Utils;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model {
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/provisioning/model/KnownMessageCode", DoNotGenerateAcw=true)]
	public sealed class KnownMessageCode : global::Java.Lang.Object {
		/// <summary>
		/// These are C# const values, so each string is copied into any assembly that uses it when
		/// that assembly is compiled. A changed value reaches callers only after they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("MSG_PAYMENT_INVALID_CRYPTOGRAM")]
		public const string MsgPaymentInvalidCryptogram = "CBP.error.invalidCryptogram";
		[global::Android.Runtime.Register ("MSG_PAYMENT_PIN_LOCKED")]
		public const string MsgPaymentPinLocked = "CBP.error.pinLocked";
		[global::Android.Runtime.Register ("MSG_PAYMENT_TRANSACTION_APPROVED")]
		public const string MsgPaymentTransactionApproved = "CBP.info.paymentAccepted";
		[global::Android.Runtime.Register ("MSG_PAYMENT_WRONG_PIN")]
		public const string MsgPaymentWrongPin = "CBP.error.wrongPIN";
		[global::Android.Runtime.Register ("MSG_PIN_CHANGE_SUCCESSFUL")]
		public const string MsgPinChangeSuccessful = "CBP.info.tokenPINChanged";
		[global::Android.Runtime.Register ("REQUEST_DELETE_CARD")]
		public const string RequestDeleteCard = "CBP.info.tokenDeleted";
		[global::Android.Runtime.Register ("REQUEST_INSTALL_CARD")]
		public const string RequestInstallCard = "CBP.info.tokenProvisioned";
		[global::Android.Runtime.Register ("REQUEST_RENEW_CARD")]
		public const string RequestRenewCard = "CBP.info.tokenRenewed";
		[global::Android.Runtime.Register ("REQUEST_REPLENISH_KEYS")]
		public const string RequestReplenishKeys = "CBP.info.tokenReplenished";
		[global::Android.Runtime.Register ("REQUEST_RESUME_CARD")]
		public const string RequestResumeCard = "CBP.info.tokenResumed";
		[global::Android.Runtime.Register ("REQUEST_SUSPEND_CARD")]
		public const string RequestSuspendCard = "CBP.info.tokenSuspended";
		/// <summary>
		/// Returns the JNI handle of the Java class. It is read through _members on every call, not
		/// cached, so the fact that _members is initialized at the end of the class does not
		/// matter.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime uses this, to wrap an existing Java instance; transfer tells whether
		/// the wrapper takes over the reference it is given.
		/// </summary>
		internal KnownMessageCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dalmevik/mfs/mwsdk/provisioning/model/KnownMessageCode", typeof (KnownMessageCode));
	}
}
