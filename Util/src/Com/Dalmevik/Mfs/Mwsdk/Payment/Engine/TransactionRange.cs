/*
 * Wraps a Java enum of transaction value ranges so C# code can reach its three constants and its
 * lookup methods through JNI. Each constant property fetches the Java static field again on every
 * read and wraps the result. ValueOf resolves a constant by its name, and Values lists the
 * constants, both by calling the enum's static methods. Unlike the purpose and type enums, this
 * wrapper exposes no numeric value or code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionRange']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/engine/TransactionRange", DoNotGenerateAcw=true)]
	public sealed class TransactionRange : global::Java.Lang.Enum {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class handle and managed type that this binding stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Single JNI lookup table for the class, shared by every property and method in this
		/// wrapper.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/TransactionRange", typeof (TransactionRange));

		[Register ("HIGH_VALUE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionRange HighValue {
			get {
				// Reads the HIGH_VALUE static field through JNI. The local reference it returns
				// belongs to the new wrapper because of TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionRange> (_members.StaticFields.GetObjectValue ("HIGH_VALUE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionRange;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOW_VALUE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionRange LowValue {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionRange> (_members.StaticFields.GetObjectValue ("LOW_VALUE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionRange;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNKNOWN")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionRange Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionRange> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionRange;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Used when GetObject wraps a Java reference it has received. The ownership flag decides
		/// who releases that reference.
		/// </summary>
		internal TransactionRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionRange']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionRange;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionRange ValueOf (string? name)
		{
			// Creates a Java string local reference from the name. The finally block frees it
			// whether or not the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The enum's generated valueOf needs the exact constant name, such as "LOW_VALUE",
				// and throws for any other string.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionRange;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionRange']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionRange;", "")]
		public static unsafe Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionRange[] Values ()
		{
			// Converts the Java array returned by values() into a managed TransactionRange array,
			// taking ownership of the array reference.
			return (Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionRange[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionRange;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionRange));
		}
	}
}
