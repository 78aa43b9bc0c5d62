/*
 * Wraps a Java enum of transaction purposes so C# code can read its constants, its integer value
 * and its lookup methods over JNI. Each static property reads the Java static field on every
 * access and wraps the reference it gets back; nothing is cached. ValueOf and Values call the
 * enum's static valueOf and values methods. The Value property calls getValue on the Java object
 * behind a constant. All of these calls go through the shared _members table, which binds the
 * wrapper to its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionPurpose']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/engine/TransactionPurpose", DoNotGenerateAcw=true)]
	public sealed class TransactionPurpose : global::Java.Lang.Enum {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class and which managed type this binding corresponds
		/// to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once for the type. It names the same Java class as the Register attribute on the
		/// class.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/TransactionPurpose", typeof (TransactionPurpose));

		[Register ("AUTHENTICATE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionPurpose Authenticate {
			get {
				// The lookup string gives the field name and its JNI type. TransferLocalRef hands
				// the returned local reference to the wrapper, so nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionPurpose> (_members.StaticFields.GetObjectValue ("AUTHENTICATE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionPurpose;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AUTHORIZE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionPurpose Authorize {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionPurpose> (_members.StaticFields.GetObjectValue ("AUTHORIZE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionPurpose;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNKNOWN")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionPurpose Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionPurpose> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionPurpose;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GetObject builds wrappers through this constructor, from an existing Java reference and
		/// an ownership flag.
		/// </summary>
		internal TransactionPurpose (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionPurpose']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";

				// Dispatches getValue on the Java object, so the number comes from the Java
				// constant itself and not from any managed field.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionPurpose']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionPurpose;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionPurpose ValueOf (string? name)
		{
			// The managed string becomes a JNI local reference that must be freed. The finally
			// block deletes it even when valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf matches names exactly and throws when no constant has that
				// name. For example, "AUTHORIZE" resolves but "Authorize" does not.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionPurpose;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionPurpose> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TransactionPurpose']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionPurpose;", "")]
		public static unsafe Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionPurpose[] Values ()
		{
			// values() returns a Java array. GetArray turns it into a managed array of wrappers
			// and takes over the local reference.
			return (Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionPurpose[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionPurpose;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TransactionPurpose));
		}
	}
}
