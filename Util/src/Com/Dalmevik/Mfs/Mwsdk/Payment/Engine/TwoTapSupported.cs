/*
 * Wraps a Java enum with the constants YES, NO and UNKNOWN so C# code can use them and map them to
 * and from byte codes and names. Each static property reads the matching Java static field on
 * every access and wraps the result. Get resolves a constant from a signed byte, ValueOf resolves
 * one from its name, and Values lists all of them, each through the enum's static methods. GetCode
 * returns a constant's code as a byte array. Every call goes through the shared _members table for
 * this Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TwoTapSupported']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/engine/TwoTapSupported", DoNotGenerateAcw=true)]
	public sealed class TwoTapSupported : global::Java.Lang.Enum {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies the Java class handle and managed type that the base class compares against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once and shared by every JNI field read and method call in this wrapper.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/TwoTapSupported", typeof (TwoTapSupported));

		[Register ("NO")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported No {
			get {
				// Fetches the NO static field on every access. TransferLocalRef makes the wrapper
				// responsible for the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported> (_members.StaticFields.GetObjectValue ("NO.Lcom/dalmevik/mfs/mwsdk/payment/engine/TwoTapSupported;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNKNOWN")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/dalmevik/mfs/mwsdk/payment/engine/TwoTapSupported;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("YES")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported Yes {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported> (_members.StaticFields.GetObjectValue ("YES.Lcom/dalmevik/mfs/mwsdk/payment/engine/TwoTapSupported;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GetObject wraps Java references through this constructor, following the ownership flag
		/// it is given.
		/// </summary>
		internal TwoTapSupported (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TwoTapSupported']/method[@name='get' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("get", "(B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TwoTapSupported;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported Get (sbyte value)
		{
			// A stack-allocated buffer holds the single byte argument for the "(B)" signature.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Which constant a byte maps to is decided by the Java get method. Nothing here checks
			// the byte first.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TwoTapSupported;", __args);
			// The returned reference is wrapped and its ownership passes to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TwoTapSupported']/method[@name='getCode' and count(parameter)=0]"
		[Register ("getCode", "()[B", "")]
		public unsafe byte[] GetCode ()
		{
			// Lookup key for getCode, whose "()[B" signature takes no arguments and returns a byte
			// array.
			const string __id = "getCode.()[B";

			// Virtual dispatch on the Java object, so each constant answers with its own code.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetArray builds the managed byte[] from the Java array and takes over the array
			// reference.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TwoTapSupported']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/TwoTapSupported;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported ValueOf (string? name)
		{
			// Turns the name into a Java string local reference, which the finally block frees on
			// both success and failure.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Only exact constant names such as "YES" resolve. Any other text makes the enum's
				// valueOf throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/TwoTapSupported;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TwoTapSupported']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/payment/engine/TwoTapSupported;", "")]
		public static unsafe Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported[] Values ()
		{
			// values() comes back as a Java array, which GetArray converts into a TwoTapSupported
			// array while taking the reference.
			return (Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalmevik/mfs/mwsdk/payment/engine/TwoTapSupported;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported));
		}
	}
}
