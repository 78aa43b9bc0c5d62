/*
 * Binds a Java enum used as a single shared object. Instance reads its INSTANCE constant, and
 * HasRegisteredPlugin and Register call instance methods on that object. Register passes a managed
 * APDU listener and an array of AID strings to Java: it converts the array to a Java String[]
 * first and copies the contents back into the managed array afterwards. ValueOf and Values are the
 * enum's standard lookup methods. As in the other enum bindings here, nothing but _members is kept
 * on the managed side.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment
{
	/// <summary>
	/// <para>PluginRegistrationManager object is used to register all custom parameters for plugin to manage HCE transaction. </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/PluginRegistrationManager", DoNotGenerateAcw=true)]
	public sealed class PluginRegistrationManager : global::Java.Lang.Enum {


		/// <summary>
		/// The one constant this binding exposes. Each read fetches the Java static field again,
		/// but because it is an enum constant, every read refers to the same Java object.
		/// </summary>
		[Register ("INSTANCE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Payment.PluginRegistrationManager Instance {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PluginRegistrationManager> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/dalmevik/mfs/mwsdk/payment/PluginRegistrationManager;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Wraps an existing Java reference. It is internal, so outside the assembly the object is
		/// reached through Instance or ValueOf.
		/// </summary>
		internal PluginRegistrationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/PluginRegistrationManager", typeof (PluginRegistrationManager));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='PluginRegistrationManager']/method[@name='hasRegisteredPlugin' and count(parameter)=0]"
		public unsafe bool HasRegisteredPlugin {
			// The non-virtual call runs this class's own hasRegisteredPlugin on the wrapped Java
			// object. What counts as registered is decided entirely on the Java side.
			[Register ("hasRegisteredPlugin", "()Z", "")]
			get {
				const string __id = "hasRegisteredPlugin.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='PluginRegistrationManager']/method[@name='register' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.CustomApduListener'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("register", "(Lcom/dalmevik/mfs/mwsdk/payment/CustomApduListener;[Ljava/lang/String;)V", "")]
		public unsafe void Register (global::Com.Dalmevik.Mfs.Mwsdk.Payment.ICustomApduListener customApduListener, string[] customAidList)
		{
			const string __id = "register.(Lcom/dalmevik/mfs/mwsdk/payment/CustomApduListener;[Ljava/lang/String;)V";
			// Copies the managed AID strings into a new Java String[] local reference before the
			// call, because JNI cannot pass a managed array directly.
			var native_customAidList = JNIEnv.NewArray (customAidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null listener is passed as a Java null. Any other listener is cast to
				// Java.Lang.Object, so an ICustomApduListener implementation that does not derive
				// from Java.Lang.Object throws InvalidCastException here, before Java is called.
				__args [0] = new JniArgumentValue ((customApduListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customApduListener).Handle);
				__args [1] = new JniArgumentValue ((IntPtr) native_customAidList);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs only for a non-null array. The Java array's contents are copied back into
				// customAidList, so if Java replaced element 0, customAidList[0] holds the new
				// string afterwards. Only then is the local reference released.
				if (customAidList != null) {
					JNIEnv.CopyArray (native_customAidList, customAidList);
					JNIEnv.DeleteLocalRef (native_customAidList);
				}
				// Keeps the listener and the array reachable until the Java call has returned, so
				// they cannot be collected while Java is still using them.
				GC.KeepAlive (customApduListener);
				GC.KeepAlive (customAidList);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='PluginRegistrationManager']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/PluginRegistrationManager;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.PluginRegistrationManager ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/PluginRegistrationManager;", __args);
				// Only the Java constant name "INSTANCE" resolves. Passing "Instance", the C#
				// property name, makes Java's valueOf throw IllegalArgumentException.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.PluginRegistrationManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='PluginRegistrationManager']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/payment/PluginRegistrationManager;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.PluginRegistrationManager[] Values ()
		{
			// Builds a new managed array from Java's values(). Its entry for INSTANCE wraps the
			// same Java object that the Instance property returns.
			return (global::Com.Dalmevik.Mfs.Mwsdk.Payment.PluginRegistrationManager[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalmevik/mfs/mwsdk/payment/PluginRegistrationManager;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Payment.PluginRegistrationManager));
		}

	}
}
