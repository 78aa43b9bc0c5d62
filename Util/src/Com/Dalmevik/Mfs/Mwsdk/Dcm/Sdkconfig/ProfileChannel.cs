/*
 * Wraps a Java enum of profile channels so managed code can read its constants and call its
 * helpers through JNI. Each constant property reads its Java static field on every access and
 * returns the wrapper for it; nothing is cached on the managed side. The static helpers map a
 * byte, a byte array or a channel to another value, or test a channel for a capability. Each one
 * converts its arguments to JNI values, calls Java, converts the result, and keeps wrapper
 * arguments alive until the call returns. All lookups share one static peer-members table keyed by
 * name-and-signature strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig {
	// <summary>
	// <para>This Class is to enable/disable channels during sdk config.</para>
	// </summary>
	// <java-name>
	// com/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel
	// </java-name>
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel", DoNotGenerateAcw=true)]
	public sealed partial class ProfileChannel : global::Java.Lang.Enum {
		/// <summary>
		/// Caches the enum class and every field and method ID used below; each id string is a Java
		/// name, a dot and the JNI signature, and must match the Java side exactly or the lookup
		/// fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel", typeof (ProfileChannel));

		// <java-name>
		// CONTACTLESS
		// </java-name>
		[global::Android.Runtime.Register ("CONTACTLESS")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel Contactless {
			get {
				// GetObjectValue yields a local reference to the constant; TransferLocalRef lets
				// the returned wrapper take it over, and GetObject reuses an existing wrapper for
				// that Java object when the runtime already holds one.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel> (_members.StaticFields.GetObjectValue ("CONTACTLESS.Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// <java-name>
		// CONTACTLESS_AND_DSRP
		// </java-name>
		[global::Android.Runtime.Register ("CONTACTLESS_AND_DSRP")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel ContactlessAndDsrp {
			get {
				// Same pattern as Contactless: only the field name changes, and the part after the
				// dot must stay this enum's own JNI type or the field is not found.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel> (_members.StaticFields.GetObjectValue ("CONTACTLESS_AND_DSRP.Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// <java-name>
		// CONTACTLESS_AND_DSRP_AND_QR
		// </java-name>
		[global::Android.Runtime.Register ("CONTACTLESS_AND_DSRP_AND_QR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel ContactlessAndDsrpAndQr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel> (_members.StaticFields.GetObjectValue ("CONTACTLESS_AND_DSRP_AND_QR.Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// <java-name>
		// CONTACTLESS_AND_QR
		// </java-name>
		[global::Android.Runtime.Register ("CONTACTLESS_AND_QR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel ContactlessAndQr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel> (_members.StaticFields.GetObjectValue ("CONTACTLESS_AND_QR.Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// <java-name>
		// DSRP
		// </java-name>
		[global::Android.Runtime.Register ("DSRP")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel Dsrp {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel> (_members.StaticFields.GetObjectValue ("DSRP.Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// <java-name>
		// QR
		// </java-name>
		[global::Android.Runtime.Register ("QR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel Qr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel> (_members.StaticFields.GetObjectValue ("QR.Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the enum class, owned by the members table; callers inside this
		/// assembly must not delete it.
		/// </summary>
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

		/// <summary>
		/// These report the Java class and managed type this binding stands for to the base
		/// object's JNI machinery; both come from the same table, so they stay consistent.
		/// </summary>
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
		/// Wraps a handle to an existing Java constant; the transfer flag says whether the wrapper
		/// takes over that reference.
		/// </summary>
		internal ProfileChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm.sdkconfig']/class[@name='ProfileChannel']/method[@name='get' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("get", "(B)Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel Get (sbyte value)
		{
			// Calls the static Java get(byte). C# sbyte matches Java's signed byte, so values run
			// from -128 to 127, and a code of 0x81 must be passed as (sbyte)-127, since 129 - 256
			// = -127.
			const string __id = "get.(B)Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// A zero handle, meaning Java returned null, comes back as null; which bytes map to
			// which constant is decided on the Java side.
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm.sdkconfig']/class[@name='ProfileChannel']/method[@name='getCode' and count(parameter)=0]"
		[Register ("getCode", "()[B", "")]
		public unsafe byte[] GetCode ()
		{
			const string __id = "getCode.()[B";
			// getCode is dispatched through JNI on this instance; GetArray copies the Java byte[]
			// into a new managed byte[] and, with TransferLocalRef, releases the Java array
			// reference.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm.sdkconfig']/class[@name='ProfileChannel']/method[@name='getPaymentType' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.sdkconfig.ProfileChannel']]"
		[Register ("getPaymentType", "(Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;)Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType GetPaymentType (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel profileChannel)
		{
			const string __id = "getPaymentType.(Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;)Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null channel is sent as a zero handle, so Java sees null; how getPaymentType
				// handles that is up to the Java side.
				__args [0] = new JniArgumentValue (profileChannel == null ? IntPtr.Zero : ((global::Java.Lang.Object) profileChannel).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result can be null if Java returns null; otherwise it is the PaymentType
				// wrapper for the returned object.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's wrapper alive until Java has finished with its handle;
				// without it the wrapper could be collected mid-call.
				GC.KeepAlive (profileChannel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm.sdkconfig']/class[@name='ProfileChannel']/method[@name='getProfileChannel' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getProfileChannel", "([B)Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel GetProfileChannel (byte[] channel)
		{
			const string __id = "getProfileChannel.([B)Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;";
			// Copies the managed bytes into a new Java byte[] for the call.
			var native_channel = JNIEnv.NewArray (channel);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_channel);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// For a null argument there is no managed array to copy back into, so both the
				// copy-back and the delete are skipped.
				if (channel != null) {
					// Copies Java's view of the array back into the caller's array, so any change
					// Java makes is visible afterwards: if Java set element 0 to 5, channel[0]
					// becomes 5.
					JNIEnv.CopyArray (native_channel, channel);
					// Deleted only after the copy-back, which still reads through this reference.
					JNIEnv.DeleteLocalRef (native_channel);
				}
				GC.KeepAlive (channel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm.sdkconfig']/class[@name='ProfileChannel']/method[@name='isClSupported' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.sdkconfig.ProfileChannel']]"
		[Register ("isClSupported", "(Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;)Z", "")]
		public static unsafe bool IsClSupported (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel channel)
		{
			// IsClSupported, IsDsrpSupported and IsQrSupported share one shape: the channel goes
			// in as a handle (null as zero), and the Java boolean comes back directly with no
			// wrapper conversion.
			const string __id = "isClSupported.(Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (channel == null ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (channel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm.sdkconfig']/class[@name='ProfileChannel']/method[@name='isDsrpSupported' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.sdkconfig.ProfileChannel']]"
		[Register ("isDsrpSupported", "(Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;)Z", "")]
		public static unsafe bool IsDsrpSupported (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel channel)
		{
			const string __id = "isDsrpSupported.(Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (channel == null ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (channel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm.sdkconfig']/class[@name='ProfileChannel']/method[@name='isQrSupported' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.sdkconfig.ProfileChannel']]"
		[Register ("isQrSupported", "(Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;)Z", "")]
		public static unsafe bool IsQrSupported (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel channel)
		{
			const string __id = "isQrSupported.(Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (channel == null ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (channel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm.sdkconfig']/class[@name='ProfileChannel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel ValueOf (string name)
		{
			// Java enum valueOf matches constant names exactly and case-sensitively, so "QR" finds
			// a constant but "Qr", the C# property name, raises a Java exception instead of
			// returning null.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally so the string reference is released even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm.sdkconfig']/class[@name='ProfileChannel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel[] Values ()
		{
			const string __id = "values.()[Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;";
			// Java values() returns a new array of all constants in declaration order; GetArray
			// copies it into a managed array of wrappers, so changing that array does not change
			// the enum.
			return (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel));
		}

	}
}
