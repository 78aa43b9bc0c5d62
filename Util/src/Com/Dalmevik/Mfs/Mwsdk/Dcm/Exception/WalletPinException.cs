/*
 * Exposes a Java exception class to managed code so its instances can be created, thrown and
 * caught across JNI. Both public constructors take the same path: convert the arguments to JNI
 * values, create the Java object, bind its handle to this wrapper, finish construction, then free
 * temporary references in a finally block. One static peer-members table, shared by every
 * instance, caches the Java class and the constructor lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm.Exception {
	// <summary>
	// <para>WalletPinException Will be thrown when error occurs while performing any wallet pin methods.</para>
	// </summary>
	// <java-name>
	// com/dalmevik/mfs/mwsdk/dcm/exception/WalletPinException
	// </java-name>
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/exception/WalletPinException", DoNotGenerateAcw=true)]
	public partial class WalletPinException : global::Java.Lang.Exception {
		/// <summary>
		/// Resolves the Java class by this exact slash-separated name; the constructor lookups
		/// below are keyed by signature strings against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/exception/WalletPinException", typeof (WalletPinException));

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
		/// Wraps a Java object that already exists; the transfer flag tells the wrapper whether to
		/// take over the reference it is given or make its own.
		/// </summary>
		protected WalletPinException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm.exception']/class[@name='WalletPinException']/constructor[@name='WalletPinException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe WalletPinException (string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed a zero handle, so a non-zero handle here means a Java peer is
			// already attached; returning avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a local reference to a Java string copy of the message; the finally block
			// deletes it whether or not construction throws.
			var native_message = JNIEnv.NewString (message);
			const string __id = "(Ljava/lang/String;)V";
			try {
				// One slot per parameter: the signature "(Ljava/lang/String;)V" declares one
				// String and a void return, so the array has one slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// Passes the runtime type of this, which may be a managed subclass; Start and
				// Finish are split so that SetHandle binds the handle between them.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef gives the wrapper ownership of the returned local reference, so
				// it is not deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm.exception']/class[@name='WalletPinException']/constructor[@name='WalletPinException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe WalletPinException (string message, global::Java.Lang.Throwable exception) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_message = JNIEnv.NewString (message);
			const string __id = "(Ljava/lang/String;Ljava/lang/Throwable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// A null cause becomes a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (exception == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				// Keeps the cause's wrapper alive until the JNI call is done with its handle.
				GC.KeepAlive (exception);
			}
		}

	}
}
