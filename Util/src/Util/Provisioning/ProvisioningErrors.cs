/*
 * Binds a Java class of static helpers that return error and message model objects. Each method
 * packs its arguments into a stack-allocated JNI argument array, invokes a static Java method by
 * name and signature through the shared _members table, and wraps the returned reference as a
 * managed peer. String arguments become new Java strings whose local references are deleted in
 * finally blocks. Object arguments pass their existing handles and are kept alive with
 * GC.KeepAlive until the call returns. Several overloads share a Java name and differ only by
 * their JNI signatures. This class is not sealed and has a protected wrapping constructor, so
 * managed subclasses can exist.
 */
using System;

namespace Util.Provisioning {
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.bv']/class[@name='mb']"
	[global::Android.Runtime.Register ("util/h/xy/bv/mb", DoNotGenerateAcw=true)]
	public class ProvisioningErrors : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class handle comes from the shared peer-members table instead of being looked up
		/// on each use.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// There is one table per managed type. Lookups key on "name.signature" strings, so a
		/// signature that does not match the Java side fails only when that method is first
		/// invoked.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("util/h/xy/bv/mb", typeof (ProvisioningErrors));


		/// <summary>
		/// Protected so subclasses can wrap an existing Java reference. The transfer argument
		/// decides who owns that reference.
		/// </summary>
		protected ProvisioningErrors (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='util.h.xy.bv']/class[@name='mb']/constructor[@name='mb' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ProvisioningErrors () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the constructor returns so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The order matters: get the Java object, hand its local reference to this peer with
			// SetHandle, then finish the "()V" construction.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='mb']/method[@name='ˊ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˊ", "()Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError GetDefaultError ()
		{
			// There are no arguments, so null replaces the argument array. GetObject wraps the
			// result and releases its local reference in the same expression.
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError> (_members.StaticMethods.InvokeObjectMethod ("ˊ.()Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='mb']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='util.h.xy.br.b']]"
		[global::Android.Runtime.Register ("ˊ", "(Lutil/h/xy/br/b;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError CreateErrorFromDetails (global::Util.Payloads.ErrorDetails? p0)
		{
			// No string is created here, so the finally block only has to keep p0 alive.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null argument is passed as IntPtr.Zero, which Java sees as null. Otherwise the
				// peer's existing handle is passed and no new reference is created.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("ˊ.(Lutil/h/xy/br/b;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle sits in __args, so without KeepAlive p0 could be collected
				// and its handle released while the Java call still uses it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='mb']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.exception.InternalComponentException']]"
		[global::Android.Runtime.Register ("ˋ", "(Lcom/dalmevik/mfs/mwsdk/exception/InternalComponentException;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError CreateErrorFromException (global::Com.Dalmevik.Mfs.Mwsdk.Exception.InternalComponentException? p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The handle is reached through a cast to Java.Lang.Throwable, the peer base this
				// exception type converts to. A null exception again becomes a Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("ˋ.(Lcom/dalmevik/mfs/mwsdk/exception/InternalComponentException;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the exception peer alive until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='mb']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("ˋ", "(Lorg/json/JSONObject;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceMessage;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceMessage ParseMessage (global::Org.Json.JSONObject? p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// This overload returns ProvisioningServiceMessage rather than
				// ProvisioningServiceError. The JSONObject handle is passed as it is.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("ˋ.(Lorg/json/JSONObject;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceMessage;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceMessage> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='mb']/method[@name='ˎ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ˎ", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult StartAsync (string? p0)
		{
			// Uses the same string pattern as elsewhere: a new Java string whose local reference
			// is deleted in finally, even on failure.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("ˎ.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				// The declared return type is the IAsyncResult interface. GetObject wraps the Java
				// object as a peer that implements it.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='mb']/method[@name='ˏ' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.provisioning.model.ProvisioningServiceErrorCodes'] and parameter[2][@type='util.h.xy.br.b']]"
		[global::Android.Runtime.Register ("ˏ", "(Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;Lutil/h/xy/br/b;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError CreateError (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceErrorCodes? p0, global::Util.Payloads.ErrorDetails? p1)
		{
			try {
				// The two slots follow the JNI signature order, error code first and details
				// second. Swapping them would pass objects of the wrong Java types.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("ˏ.(Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceErrorCodes;Lutil/h/xy/br/b;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are kept alive because only their raw handles are in __args.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='mb']/method[@name='ˏ' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.dcm.DigitalizedCardState']]"
		[global::Android.Runtime.Register ("ˏ", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;)V", "")]
		public static unsafe void SetCardState (string? p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState? p1)
		{
			// Mixes both argument styles. The string gets a new local reference that must be
			// deleted, while the DigitalizedCardState argument only needs to be kept alive.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The signature returns void, so InvokeVoidMethod is used and nothing is wrapped.
				_members.StaticMethods.InvokeVoidMethod ("ˏ.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='mb']/method[@name='ᐝ' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.utils.async.AsyncResult']]"
		[global::Android.Runtime.Register ("ᐝ", "(Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError CreateErrorFromAsyncResult (global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult? p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// p0 is typed as an interface, so it is cast through object to Java.Lang.Object to
				// reach its handle. An implementation that is not a Java.Lang.Object peer makes
				// this cast throw InvalidCastException.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("ᐝ.(Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
