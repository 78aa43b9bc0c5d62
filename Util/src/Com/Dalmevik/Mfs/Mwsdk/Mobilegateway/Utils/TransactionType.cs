/*
 * Presents the Java enum TransactionType to managed code, with the same structure as
 * TransactionStatus. Purchase and Refund read Java static fields on each access, and Value asks a
 * constant for its string through getValue. ValueOf and Values call the enum's static lookup
 * methods. All members resolve through the JniPeerMembers bound to the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='TransactionType']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionType", DoNotGenerateAcw=true)]
	public sealed class TransactionType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='TransactionType']/field[@name='PURCHASE']"
		[Register ("PURCHASE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionType Purchase {
			get {
				const string __id = "PURCHASE.Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionType;";
		
				// No result is stored: every access fetches the PURCHASE field again and wraps its
				// local reference, taking ownership of it.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='TransactionType']/field[@name='REFUND']"
		[Register ("REFUND")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionType Refund {
			get {
				const string __id = "REFUND.Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionType;";
		
				// Same as Purchase, for the REFUND field.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Initialized as a static field before the properties above first use it, even though it
		/// is declared after them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionType", typeof (TransactionType));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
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
		/// Reached only when wrapping an existing Java constant; managed code cannot create new
		/// constants.
		/// </summary>
		internal TransactionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='TransactionType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
		
				// Virtual dispatch on the Java object, so any per-constant override of getValue
				// applies.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='TransactionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionType;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionType ValueOf (string name)
		{
			// The name is converted to a Java string and released in finally, whether the lookup
			// succeeds or throws for an unknown name.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='TransactionType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionType;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionType[] Values ()
		{
			const string __id = "values.()[Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionType;";
			// The returned Java array is converted element by element into wrappers, and the array
			// reference is released after the copy.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionType));
		}

	}
}
