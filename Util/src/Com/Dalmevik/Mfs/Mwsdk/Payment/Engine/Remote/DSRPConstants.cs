/*
 * Exposes limits from a Java remote payment engine class as C# constants, along with a no-argument
 * constructor that creates the matching Java object. The constants are compile-time values, so
 * callers embed them when they build and never read Java for them. The instance members only bind
 * this wrapper to its Java class through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.remote']/class[@name='DSRPConstants']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/engine/remote/DSRPConstants", DoNotGenerateAcw=true)]
	public class DSRPConstants : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared JNI lookup table for the Java class. The handle and type properties above all
		/// read from it.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/remote/DSRPConstants", typeof (DSRPConstants));

		/// <summary>
		/// 999,999,999,999 is larger than int's maximum of 2,147,483,647, so this limit must be a
		/// long.
		/// </summary>
		[Register ("MAX_AMOUNT_LIMIT")]
		public const long MaxAmountLimit = (long) 999999999999;

		/// <summary>
		/// Held as a char, which is an unsigned 16-bit value, so 999 fits and comparisons against
		/// it are numeric.
		/// </summary>
		[Register ("MAX_COUNTRY_CODE")]
		public const char MaxCountryCode = (char) 999;

		[Register ("MAX_CURRENCY_CODE")]
		public const char MaxCurrencyCode = (char) 999;

		/// <summary>
		/// Java byte is signed, so sbyte keeps the same range, and both 0 and 32 fit in it.
		/// </summary>
		[Register ("MAX_TXN_TYPE")]
		public const sbyte MaxTxnType = (sbyte) 32;

		[Register ("MIN_AMOUNT_THRESHOLD")]
		public const int MinAmountThreshold = (int) 0;

		[Register ("MIN_TXN_TYPE")]
		public const sbyte MinTxnType = (sbyte) 0x00;

		[Register ("TXN_TYPE_PURE")]
		public const sbyte TxnTypePure = (sbyte) 0x00;

		protected DSRPConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.remote']/class[@name='DSRPConstants']/constructor[@name='DSRPConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DSRPConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so this wrapper never gets a second
			// Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for the runtime type. The handle is
			// attached next, and only after that does FinishCreateInstance run the "()V"
			// constructor.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
