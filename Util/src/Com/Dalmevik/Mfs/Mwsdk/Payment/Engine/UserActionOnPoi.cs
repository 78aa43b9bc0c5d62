/*
 * Wraps a Java enum of actions a user may be asked to take, namely NONE, ONLINE_PIN,
 * ONLINE_PIN_OR_SIGNATURE, SIGNATURE and UNKNOWN, so C# code can reach them over JNI. Each static
 * property rereads the Java static field on every access and wraps the result. The Value property
 * asks a constant for its integer through getValue. ValueOf and Values call the enum's static
 * lookup methods. The shared _members table ties every one of these calls to the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='UserActionOnPoi']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/engine/UserActionOnPoi", DoNotGenerateAcw=true)]
	public sealed class UserActionOnPoi : global::Java.Lang.Enum {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets the base class know which Java class and managed type this binding represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// JNI lookup table for the class, created once and used by every field read and method
		/// call here.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/UserActionOnPoi", typeof (UserActionOnPoi));

		[Register ("NONE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.UserActionOnPoi None {
			get {
				// Reads the NONE static field anew on each access. TransferLocalRef passes the
				// local reference to the wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.UserActionOnPoi> (_members.StaticFields.GetObjectValue ("NONE.Lcom/dalmevik/mfs/mwsdk/payment/engine/UserActionOnPoi;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ONLINE_PIN")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.UserActionOnPoi OnlinePin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.UserActionOnPoi> (_members.StaticFields.GetObjectValue ("ONLINE_PIN.Lcom/dalmevik/mfs/mwsdk/payment/engine/UserActionOnPoi;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ONLINE_PIN_OR_SIGNATURE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.UserActionOnPoi OnlinePinOrSignature {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.UserActionOnPoi> (_members.StaticFields.GetObjectValue ("ONLINE_PIN_OR_SIGNATURE.Lcom/dalmevik/mfs/mwsdk/payment/engine/UserActionOnPoi;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SIGNATURE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.UserActionOnPoi Signature {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.UserActionOnPoi> (_members.StaticFields.GetObjectValue ("SIGNATURE.Lcom/dalmevik/mfs/mwsdk/payment/engine/UserActionOnPoi;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNKNOWN")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.UserActionOnPoi Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.UserActionOnPoi> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/dalmevik/mfs/mwsdk/payment/engine/UserActionOnPoi;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GetObject creates wrappers through this constructor from an existing Java reference and
		/// its ownership flag.
		/// </summary>
		internal UserActionOnPoi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='UserActionOnPoi']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				// The key names getValue with signature "()I", meaning no arguments and an int
				// result.
				const string __id = "getValue.()I";

				// Calls getValue with virtual dispatch, so the int comes from the Java constant
				// this wrapper holds.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='UserActionOnPoi']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/UserActionOnPoi;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.UserActionOnPoi ValueOf (string? name)
		{
			// Allocates a Java string local reference for the name. The finally block releases it
			// even when the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The enum's valueOf accepts only exact constant names such as "ONLINE_PIN" and
				// throws for anything else.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/UserActionOnPoi;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.UserActionOnPoi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='UserActionOnPoi']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/payment/engine/UserActionOnPoi;", "")]
		public static unsafe Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.UserActionOnPoi[] Values ()
		{
			// Converts the Java array from values() into a managed UserActionOnPoi array and takes
			// over the array reference.
			return (Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.UserActionOnPoi[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalmevik/mfs/mwsdk/payment/engine/UserActionOnPoi;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.UserActionOnPoi));
		}
	}
}
