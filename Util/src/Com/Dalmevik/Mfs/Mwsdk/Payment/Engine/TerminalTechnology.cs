/*
 * Wraps a Java enum so managed code can read its constants, map a signed byte to a constant, read
 * a constant's byte code, and list or look up constants by name. Every member reaches Java through
 * the one static _members cache. Constant properties read static fields, Get, ValueOf and Values
 * call static methods, and GetCode calls an instance method on the wrapped object. Each returned
 * handle becomes a managed wrapper through GetObject, or is copied into a managed array with
 * JNIEnv.GetArray.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalTechnology']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology", DoNotGenerateAcw=true)]
	public sealed class TerminalTechnology : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalTechnology']/field[@name='CONTACTLESS_EMV']"
		[Register ("CONTACTLESS_EMV")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology ContactlessEmv {
			get {
				// Reads the Java static field on every access. The id string is the field name, a
				// dot, then the JNI type descriptor, and any mismatch shows up as a failure the
				// first time this getter runs.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology> (_members.StaticFields.GetObjectValue ("CONTACTLESS_EMV.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalTechnology']/field[@name='CONTACTLESS_MAGSTRIPE']"
		[Register ("CONTACTLESS_MAGSTRIPE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology ContactlessMagstripe {
			get {
				// Same lookup as ContactlessEmv with a different field name; each read repeats the
				// JNI call, so hold the result in a local when a loop uses it.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology> (_members.StaticFields.GetObjectValue ("CONTACTLESS_MAGSTRIPE.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalTechnology']/field[@name='DSRP_EMV']"
		[Register ("DSRP_EMV")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology DsrpEmv {
			get {
				// Only the field name differs from the properties above; the descriptor after the
				// dot names this enum type in every case, because each constant of a Java enum has
				// the enum's own type.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology> (_members.StaticFields.GetObjectValue ("DSRP_EMV.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalTechnology']/field[@name='DSRP_UCAF']"
		[Register ("DSRP_UCAF")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology DsrpUcaf {
			get {
				// GetObject with TransferLocalRef takes over the local reference from the field
				// read, so this getter needs no matching DeleteLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology> (_members.StaticFields.GetObjectValue ("DSRP_UCAF.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalTechnology']/field[@name='QRC']"
		[Register ("QRC")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology Qrc {
			get {
				// A static field read needs no instance; _members resolves the Java class the
				// first time any member of this type is used.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology> (_members.StaticFields.GetObjectValue ("QRC.Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle for other code in this assembly; it comes from the same cache as
		/// ThresholdClass, so both name the same Java class.
		/// </summary>
		internal static new System.IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot create values; instances appear by
		/// wrapping Java enum objects that the calls below return.
		/// </summary>
		internal TerminalTechnology (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalTechnology']/method[@name='get' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("get", "(B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology Get (sbyte value)
		{
			// JNI id for a static Java get taking a byte. Java bytes are signed, which is why the
			// parameter is sbyte: an unsigned code of 0x80 must be passed as (sbyte)-128 after an
			// unchecked cast.
			const string __id = "get.(B)Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument buffer lives on the stack for this call only, so it needs no
				// cleanup.
				__args [0] = new JniArgumentValue (value);
				// Static call on the class. If Java returns null, GetObject yields null, so
				// callers should check the result before use.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalTechnology']/method[@name='getCode' and count(parameter)=0]"
		[Register ("getCode", "()[B", "")]
		public unsafe byte[] GetCode ()
		{
			const string __id = "getCode.()[B";
			try {
				// Virtual call on the wrapped Java object, so it runs whichever getCode the Java
				// object's class provides.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Copies the Java byte array into a new managed byte[] and keeps the raw bits, so
				// a Java value of -1 reads as 255 here, and editing the copy leaves the Java array
				// unchanged.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalTechnology']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology;";
			// Creates a Java string local reference from the name; it must be released on every
			// path, including when valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The name must be the Java constant name, such as CONTACTLESS_EMV, not the C#
				// property name ContactlessEmv; for a name with no match, Java's enum valueOf
				// throws IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after both success and failure, so a rejected name still releases the local
				// reference instead of leaving it until the thread returns to Java.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='TerminalTechnology']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology[] Values ()
		{
			const string __id = "values.()[Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology;";
			try {
				// Java's enum values() returns a new array on each call, and GetArray then builds
				// a managed array of wrappers, so changing the result does not affect the enum.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology));
			} finally {
			}
		}

		/// <summary>
		/// One cache per type, built from the exact slash-separated Java name; all properties and
		/// methods above depend on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology", typeof (TerminalTechnology));
	}
}
