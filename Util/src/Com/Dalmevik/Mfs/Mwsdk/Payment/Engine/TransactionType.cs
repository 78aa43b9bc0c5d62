/*
 * Wraps a Java enum of transaction types so C# code can read its constants and convert between
 * constants, names and codes over JNI. Each static property looks up the Java static field on
 * every access and wraps the reference it gets back. Get looks up a constant from a signed byte,
 * ValueOf looks one up from its name, and Values returns them all; each of these calls a static
 * method of the Java enum. GetCode asks one constant for its code as a byte array. The shared
 * _members table binds all of these calls to the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionType']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/engine/TransactionType", DoNotGenerateAcw=true)]
	public sealed class TransactionType : global::Java.Lang.Enum {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class and managed type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves the Java class by name once per type. Every field read and method call below
		/// goes through this table.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/TransactionType", typeof (TransactionType));

		[Register ("CASH")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType Cash {
			get {
				// The string pairs the field name CASH with its JNI type signature.
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// field read.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType> (_members.StaticFields.GetObjectValue ("CASH.Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PURCHASE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType Purchase {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType> (_members.StaticFields.GetObjectValue ("PURCHASE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PURCHASE_WITH_CASHBACK")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType PurchaseWithCashback {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType> (_members.StaticFields.GetObjectValue ("PURCHASE_WITH_CASHBACK.Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REFUND")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType Refund {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType> (_members.StaticFields.GetObjectValue ("REFUND.Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TRANSIT")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType Transit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType> (_members.StaticFields.GetObjectValue ("TRANSIT.Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNKNOWN")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GetObject uses this constructor to wrap an existing Java reference with the given
		/// ownership flag.
		/// </summary>
		internal TransactionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionType']/method[@name='get' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("get", "(B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionType;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType Get (sbyte value)
		{
			// The one-element argument buffer lives on the stack for this call only, matching the
			// single byte parameter in the "(B)" signature.
			var __args = stackalloc JniArgumentValue [1];
			// The sbyte maps straight onto Java's signed byte, so values from -128 to 127 pass
			// through unchanged.
			__args [0] = new JniArgumentValue (value);
			// The Java get method chooses which constant comes back for the byte. This wrapper
			// adds no check of its own.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionType;", __args);
			// Wraps the returned reference and takes ownership of it.
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionType']/method[@name='getCode' and count(parameter)=0]"
		[Register ("getCode", "()[B", "")]
		public unsafe byte[] GetCode ()
		{
			// The JNI key names the method getCode and its "()[B" signature, meaning no arguments
			// and a byte array result.
			const string __id = "getCode.()[B";

			// Invokes getCode with virtual dispatch on the Java object behind this constant.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetArray turns the Java byte array into a managed byte[] and takes over the local
			// reference to it.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionType;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType ValueOf (string? name)
		{
			// The name is passed as a JNI local string reference. The finally block deletes it
			// even if valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Enum valueOf matches exact constant names only. "PURCHASE_WITH_CASHBACK"
				// resolves, while "PurchaseWithCashback" throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionType;", "")]
		public static unsafe Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType[] Values ()
		{
			// Calls the static values() and converts the returned Java array into a managed
			// TransactionType array.
			return (Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionType));
		}
	}
}
