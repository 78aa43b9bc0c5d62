/*
 * Wraps a Java exception class that carries an integer error code. Each constructor turns its
 * managed arguments into JNI values and builds the Java throwable using the signature that matches
 * its parameters. The message is copied into a temporary Java string, which is always deleted
 * after construction. GetmErrorCode reads the code by calling the Java method virtually, and
 * n_GetmErrorCode lets Java call a managed override of it. Two public constants give an error
 * code, 505, and a message text.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Exception {
	/// <java-name>
	/// com/dalmevik/mfs/mwsdk/exception/InternalComponentException
	/// </java-name>
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/exception/InternalComponentException", DoNotGenerateAcw=true)]
	public class InternalComponentException : global::Java.Lang.Exception {
		/// <summary>
		/// Hides the base class_ref with the JNI class handle for this exception class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes JNI lookups on this instance resolve against this exception class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The same class handle as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type _members was registered with.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java throwable; transfer sets who owns the reference.
		/// </summary>
		protected InternalComponentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Stays null until Java first asks for the getmErrorCode callback; after that it is
		/// reused.
		/// </summary>
		static Delegate? cb_getmErrorCode;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on GetmErrorCode.
		/// </summary>
		static Delegate GetGetmErrorCodeHandler ()
		{
			if (cb_getmErrorCode == null)
				cb_getmErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmErrorCode);
			return cb_getmErrorCode;
		}

		/// <summary>
		/// Java-to-managed entry that finds the managed wrapper for native__this and returns the
		/// int from its GetmErrorCode, possibly a managed override.
		/// </summary>
		static int n_GetmErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalmevik.Mfs.Mwsdk.Exception.InternalComponentException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetmErrorCode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static registration shared by every instance, holding the Java class name and this
		/// managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/exception/InternalComponentException", typeof (InternalComponentException));

		/// <java-name>
		/// ERROR_CODE_SERIAL_NUMBER_MIGRATION_FAILURE
		/// </java-name>
		[Register ("ERROR_CODE_SERIAL_NUMBER_MIGRATION_FAILURE")]
		public const int ErrorCodeSerialNumberMigrationFailure = 505;
		/// <java-name>
		/// INVALID_PREVIOUS_VERSION
		/// </java-name>
		[Register ("INVALID_PREVIOUS_VERSION")]
		public const string InvalidPreviousVersion = "Invalid previous version";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.exception']/class[@name='InternalComponentException']/constructor[@name='InternalComponentException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InternalComponentException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Create, bind, then finish, using the same "()V" signature each time.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.exception']/class[@name='InternalComponentException']/constructor[@name='InternalComponentException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe InternalComponentException (int errorCode, string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same check for an existing handle as in the other constructors.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Makes a local Java string from message; the finally block deletes it even if
			// construction throws.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments must follow the signature's order, int then String.
				__args [0] = new JniArgumentValue (errorCode);
				__args [1] = new JniArgumentValue (native_message);
				var __o = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Receives the same argument block as StartCreateInstance, so the two calls see
				// the same values.
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				// Deleting the local reference releases only this temporary string reference.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.exception']/class[@name='InternalComponentException']/constructor[@name='InternalComponentException' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register (".ctor", "(ILjava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe InternalComponentException (int errorCode, string? message, global::Java.Lang.Throwable? exception) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Three-argument form: code, message and cause.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (errorCode);
				__args [1] = new JniArgumentValue (native_message);
				// A null cause is passed as IntPtr.Zero, which Java receives as null.
				__args [2] = new JniArgumentValue (exception == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				// Keeps the cause's wrapper reachable until construction has used its handle.
				GC.KeepAlive (exception);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.exception']/class[@name='InternalComponentException']/constructor[@name='InternalComponentException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe InternalComponentException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Message-only form; no error code is passed to Java.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.exception']/class[@name='InternalComponentException']/constructor[@name='InternalComponentException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe InternalComponentException (string? message, global::Java.Lang.Throwable? exception) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Message-and-cause form without an error code.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// Same null-to-zero conversion for the cause as the three-argument constructor.
				__args [1] = new JniArgumentValue (exception == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				// Frees the temporary string and keeps the cause alive through the JNI call.
				GC.KeepAlive (exception);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.exception']/class[@name='InternalComponentException']/method[@name='getmErrorCode' and count(parameter)=0]"
		[Register ("getmErrorCode", "()I", "GetGetmErrorCodeHandler")]
		public virtual unsafe int GetmErrorCode ()
		{
			// Key joins the Java method name with its "()I" signature, which returns an int.
			const string __id = "getmErrorCode.()I";
			// InvokeVirtualInt32Method dispatches virtually, so a Java subclass's getmErrorCode
			// runs if it has one. The int comes back directly, with no reference to release.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
	}
}
