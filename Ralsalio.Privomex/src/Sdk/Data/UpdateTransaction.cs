/*
 * Binds a Java class derived from ManagmentTransaction and offers two ways to create its Java
 * object: from an application instance id alone, or from a JSON object, a CryptoContext and that
 * id. Each constructor converts its arguments to JNI values and creates the Java instance in two
 * steps through _members. It then releases or keeps alive its arguments until the call is done. It
 * declares no methods of its own, so other behaviour is inherited from the base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data {
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/UpdateTransaction", DoNotGenerateAcw=true)]
	public class UpdateTransaction : global::Ralsalio.Privomex.Sdk.Data.ManagmentTransaction {

		/// <summary>
		/// Shadows the base class handle with the handle of this class's own Java class.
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
		/// Wrapping constructor used when a Java reference already exists; transfer decides who
		/// owns that reference.
		/// </summary>
		protected UpdateTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("ralsalio/privomex/sdk/data/UpdateTransaction", typeof (UpdateTransaction));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='UpdateTransaction']/constructor[@name='UpdateTransaction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe UpdateTransaction (string? applicationInstanceId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if the Java side already built the object and is now creating this
			// managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// The id is copied into a new Java string, a local reference this constructor owns and
			// must delete.
			IntPtr native_applicationInstanceId = JNIEnv.NewString (applicationInstanceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_applicationInstanceId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle so the Java constructor can reach this peer if it calls
				// back into managed code.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting in finally frees the string even when the Java constructor throws.
				JNIEnv.DeleteLocalRef (native_applicationInstanceId);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='UpdateTransaction']/constructor[@name='UpdateTransaction' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='ralsalio.privomex.api.network.CryptoContext'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;)V", "")]
		public unsafe UpdateTransaction (global::Org.Json.JSONObject? jsonObject, global::Ralsalio.Privomex.Api.Network.CryptoContext? context, string? applicationInstanceId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_applicationInstanceId = JNIEnv.NewString (applicationInstanceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The JSON and context wrappers are passed by handle, with null as zero. Unlike
				// the string, they are not freed here but kept alive below.
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((Java.Lang.Object) jsonObject).Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				__args [2] = new JniArgumentValue (native_applicationInstanceId);
				// The signature string must list the parameters in the same order as the args
				// array: JSON object, context, then string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationInstanceId);
				global::System.GC.KeepAlive (jsonObject);
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
