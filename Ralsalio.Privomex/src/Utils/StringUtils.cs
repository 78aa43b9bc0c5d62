/*
 * Gives C# access to five static methods and one static field of the Java class
 * ralsalio/privomex/utils/StringUtils. Each static method turns its managed argument into a JNI
 * local reference and invokes the Java method named by a "name.signature" key through the shared
 * _members table. It converts the Java result back to a managed value. It then deletes the
 * argument reference in a finally block, so the reference is freed even when the Java call throws.
 * The public constructor only creates a new Java instance of the class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.utils']/class[@name='StringUtils']"
	[global::Android.Runtime.Register ("ralsalio/privomex/utils/StringUtils", DoNotGenerateAcw=true)]
	public class StringUtils : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.utils']/class[@name='StringUtils']/field[@name='UTF_8']"
		[global::Android.Runtime.Register ("UTF_8")]
		public static global::Java.Nio.Charset.Charset Utf8 {
			// Reads the Java static field UTF_8 on every access and wraps the returned local
			// reference, which the wrapper takes over. Nothing is cached on the managed side.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (_members.StaticFields.GetObjectValue ("UTF_8.Ljava/nio/charset/Charset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref so this type reports the handle of its own Java class.
		/// </summary>
		internal new unsafe static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override unsafe global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer tells whether the
		/// reference is taken over.
		/// </summary>
		protected StringUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/utils/StringUtils", typeof (StringUtils));





		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.utils']/class[@name='StringUtils']/constructor[@name='StringUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StringUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound, so construction stops
			// here instead of creating another.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.utils']/class[@name='StringUtils']/method[@name='fromHexFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromHexFormat", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] FromHexFormat (string? strHex)
		{
			// NewString makes a Java string local reference from strHex; the finally block deletes
			// it after the call.
			IntPtr native_strHex = global::Android.Runtime.JNIEnv.NewString (strHex);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_strHex);
				// The key joins the Java method name with its JNI signature: one String argument
				// and a byte array result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromHexFormat.(Ljava/lang/String;)[B", __args);
				// GetArray copies the Java byte array into a managed byte[]; TransferLocalRef lets
				// it release the Java reference afterwards.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_strHex);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.utils']/class[@name='StringUtils']/method[@name='isEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isEmpty", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsEmpty (string? str)
		{
			IntPtr native_str = global::Android.Runtime.JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				// The Java boolean comes back as a value, so there is no result reference to
				// release.
				return _members.StaticMethods.InvokeBooleanMethod ("isEmpty.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.utils']/class[@name='StringUtils']/method[@name='nullToEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("nullToEmpty", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string NullToEmpty (string? @string)
		{
			IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("nullToEmpty.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// The returned Java string is copied to a managed string and its local reference
				// is freed, while the argument reference is freed separately in finally.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.utils']/class[@name='StringUtils']/method[@name='toFormattedXml' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("toFormattedXml", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ToFormattedXml (string? unformattedXml)
		{
			IntPtr native_unformattedXml = global::Android.Runtime.JNIEnv.NewString (unformattedXml);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_unformattedXml);
				// Same call pattern as NullToEmpty: the text crosses to Java and back as strings,
				// and the managed side does no processing of its own.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toFormattedXml.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_unformattedXml);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.utils']/class[@name='StringUtils']/method[@name='toHexFormat' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("toHexFormat", "([B)Ljava/lang/String;", "")]
		public static unsafe string ToHexFormat (byte[]? byteArray)
		{
			// NewArray copies the managed bytes into a new Java byte array held as a local
			// reference.
			IntPtr native_byteArray = global::Android.Runtime.JNIEnv.NewArray (byteArray);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_byteArray);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toHexFormat.([B)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// When byteArray is not null, the Java array's contents are copied back into it,
				// so any change the Java method made is visible to the caller. Only then is the
				// local reference deleted.
				if (byteArray != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_byteArray, byteArray);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_byteArray);
				}
				// Keeps byteArray reachable until the copy-back and the call have finished.
				global::System.GC.KeepAlive (byteArray);
			}
		}

	}
}
