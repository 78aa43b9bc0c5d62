/*
 * Exposes a Java enum to .NET through Java.Interop. Each static property reads one Java constant
 * over JNI and wraps it as a PaymentType, and ValueOf and Values call the enum's own valueOf and
 * values methods. Every lookup goes through the shared _members cache, which finds fields and
 * methods by name plus JNI signature. Instances come only from Java, because the class is sealed
 * and its only constructor is internal and wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='PaymentType']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/PaymentType", DoNotGenerateAcw=true)]
	public sealed class PaymentType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='PaymentType']/field[@name='CONTACTLESS']"
		[Register ("CONTACTLESS")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType Contactless {
			// Each read fetches the static field again and hands its local reference to GetObject,
			// which takes ownership of it through TransferLocalRef and returns the managed
			// wrapper. Nothing is cached here, so keep the result rather than reading the property
			// in a loop.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType> (_members.StaticFields.GetObjectValue ("CONTACTLESS.Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds the Java class, by its JNI name, to this managed type. Field and method IDs are
		/// resolved through it on first use, by keys of the form name.signature such as the QR key
		/// below. A misspelled key therefore fails only when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/PaymentType", typeof (PaymentType));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='PaymentType']/field[@name='DSRP']"
		[Register ("DSRP")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType Dsrp {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType> (_members.StaticFields.GetObjectValue ("DSRP.Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='PaymentType']/field[@name='QR']"
		[Register ("QR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType Qr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType> (_members.StaticFields.GetObjectValue ("QR.Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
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

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this wrapper takes that
		/// reference over.
		/// </summary>
		internal PaymentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='PaymentType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;";
			// Java matches the name exactly against the constant names. ValueOf("QR") returns the
			// same constant as Qr, but "Qr" or "qr" makes valueOf throw, and that Java exception
			// reaches the caller as a managed exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the temporary Java string is always released.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='PaymentType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType[] Values ()
		{
			const string __id = "values.()[Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;";
			// values() takes no arguments, so the argument pointer is null. GetArray copies the
			// returned Java array into a new managed PaymentType array and frees the array's local
			// reference. The order is the Java declaration order.
			return (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType));
		}
	}
}
