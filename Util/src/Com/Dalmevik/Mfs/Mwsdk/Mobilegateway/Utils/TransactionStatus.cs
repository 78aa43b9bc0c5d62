/*
 * Presents the Java enum TransactionStatus to managed code. Four static properties read the
 * matching Java enum fields and wrap them. Value asks a constant for its string through getValue,
 * and ValueOf and Values call the enum's static lookup methods. The properties store no results,
 * so each access or call crosses into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='TransactionStatus']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionStatus", DoNotGenerateAcw=true)]
	public sealed class TransactionStatus : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='TransactionStatus']/field[@name='APPROVED']"
		[Register ("APPROVED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionStatus Approved {
			get {
				const string __id = "APPROVED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionStatus;";
		
				// Reads the static field by name and type signature; the returned local reference
				// goes to GetObject with TransferLocalRef, so the wrapper takes ownership of it.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='TransactionStatus']/field[@name='CLEARED']"
		[Register ("CLEARED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionStatus Cleared {
			get {
				const string __id = "CLEARED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionStatus;";
		
				// Same pattern as Approved, reading the CLEARED field.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='TransactionStatus']/field[@name='DECLINED']"
		[Register ("DECLINED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionStatus Declined {
			get {
				const string __id = "DECLINED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionStatus;";
		
				// Same pattern, reading the DECLINED field.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='TransactionStatus']/field[@name='REFUNDED']"
		[Register ("REFUNDED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionStatus Refunded {
			get {
				const string __id = "REFUNDED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionStatus;";
		
				// Same pattern, reading the REFUNDED field.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds to the Java enum class; the constant properties, Value, ValueOf and Values all
		/// resolve their members through it. Although declared after the properties, as a static
		/// field it is initialized before any of them runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionStatus", typeof (TransactionStatus));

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
		/// Internal, so instances come only from wrapping existing Java enum objects, never from
		/// managed construction.
		/// </summary>
		internal TransactionStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='TransactionStatus']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
		
				// InvokeAbstractObjectMethod dispatches on the Java object's actual class, so a
				// constant that overrides getValue returns its own result.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned Java string's reference is consumed while it is converted to a
				// managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='TransactionStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionStatus;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionStatus ValueOf (string name)
		{
			// For a name that matches no constant, Java's enum valueOf throws
			// IllegalArgumentException, which surfaces to the caller as an exception; the name's
			// local reference is still released in finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.utils']/class[@name='TransactionStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionStatus;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionStatus[] Values ()
		{
			const string __id = "values.()[Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/TransactionStatus;";
			// Java returns a new array of all constants in declaration order; GetArray copies it
			// into a managed array of wrappers and releases the Java array reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils.TransactionStatus));
		}

	}
}
