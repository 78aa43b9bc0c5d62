/*
 * Wraps a Java enum so managed code can use its six constants and its static lookup methods. Each
 * constant property reads its Java static field on every access and wraps it through the shared
 * _members table. From, ValueOf and Values call Java static methods the same way. The class is
 * sealed and its only constructor is internal, so managed code gets values only from these
 * properties and methods and never creates new constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Api.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPType']"
	[global::Android.Runtime.Register ("ralsalio/privomex/api/network/SRPType", DoNotGenerateAcw=true)]
	public sealed class SRPType : global::Java.Lang.Enum
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPType']/field[@name='ACODE']"
		[Register ("ACODE")]
		public static global::Ralsalio.Privomex.Api.Network.SRPType Acode {
			get {
				// Each constant is fetched again through JNI on every read, so compare constants
				// with Equals rather than assuming one managed wrapper per constant.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPType> (_members.StaticFields.GetObjectValue ("ACODE.Lmorpho/privomex/api/network/SRPType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPType']/field[@name='ACODESECURE']"
		[Register ("ACODESECURE")]
		public static global::Ralsalio.Privomex.Api.Network.SRPType Acodesecure {
			get {
				// Same field read as Acode, for the ACODESECURE constant.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPType> (_members.StaticFields.GetObjectValue ("ACODESECURE.Lmorpho/privomex/api/network/SRPType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPType']/field[@name='OTP']"
		[Register ("OTP")]
		public static global::Ralsalio.Privomex.Api.Network.SRPType Otp {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPType> (_members.StaticFields.GetObjectValue ("OTP.Lmorpho/privomex/api/network/SRPType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPType']/field[@name='PIN']"
		[Register ("PIN")]
		public static global::Ralsalio.Privomex.Api.Network.SRPType Pin {
			get {
				// The registered Java field name, PIN, is also the exact name ValueOf accepts for
				// this constant.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPType> (_members.StaticFields.GetObjectValue ("PIN.Lmorpho/privomex/api/network/SRPType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPType']/field[@name='PUK']"
		[Register ("PUK")]
		public static global::Ralsalio.Privomex.Api.Network.SRPType Puk {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPType> (_members.StaticFields.GetObjectValue ("PUK.Lmorpho/privomex/api/network/SRPType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPType']/field[@name='TK']"
		[Register ("TK")]
		public static global::Ralsalio.Privomex.Api.Network.SRPType Tk {
			get {
				// Last of the six constant properties. A constant added on the Java side has no
				// property here until one is written, although Values would still return it.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPType> (_members.StaticFields.GetObjectValue ("TK.Lmorpho/privomex/api/network/SRPType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Raw JNI class handle for the enum, owned by _members, so callers must not delete
				// it.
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
			// With ThresholdType, tells the Java.Lang.Object base which Java class and managed
			// type this binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal rather than protected, and the class is sealed, so outside code can neither
		/// subclass nor construct SRPType. Wrappers for existing Java constants are created through
		/// this constructor.
		/// </summary>
		internal SRPType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Peer table that names the Java enum class. Every field and method access in this type
		/// resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/api/network/SRPType", typeof (SRPType));

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPType']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("from", "(Ljava/lang/String;)Lmorpho/privomex/api/network/SRPType;", "")]
		public static unsafe global::Ralsalio.Privomex.Api.Network.SRPType From (string s)
		{
			// A Java string is created for the argument and released in finally, even when the
			// Java call throws.
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				// Calls the Java static from(String). Which strings it accepts is defined on the
				// Java side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Ljava/lang/String;)Lmorpho/privomex/api/network/SRPType;", __args);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/api/network/SRPType;", "")]
		public static unsafe global::Ralsalio.Privomex.Api.Network.SRPType ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Uses Java's standard enum valueOf, which matches the constant name exactly and
				// is case-sensitive. ValueOf("PIN") returns the PIN constant, while "pin" makes
				// the Java side throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmorpho/privomex/api/network/SRPType;", __args);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmorpho/privomex/api/network/SRPType;", "")]
		public static unsafe global::Ralsalio.Privomex.Api.Network.SRPType[] Values ()
		{
			const string __id = "values.()[Lmorpho/privomex/api/network/SRPType;";
			// No arguments, so null is passed for the argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned Java array into a managed SRPType[] and takes ownership of the
			// array's local reference. Java's values() returns a fresh array on each call, so
			// changing it affects no other caller.
			return (global::Ralsalio.Privomex.Api.Network.SRPType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Ralsalio.Privomex.Api.Network.SRPType));
		}

	}
}
