/*
 * Wraps the Java EdocAuthenticatorFactor, which can be created empty, copied from another
 * EdocAuthenticatorFactor, or built from a JSONObject. All three public constructors return early
 * when a Java peer already exists; otherwise they turn arguments into JNI handles, allocate the
 * Java object with StartCreateInstance, adopt the local reference through SetHandle, and run the
 * matching Java constructor with FinishCreateInstance. One static _members table, keyed by the
 * Java class name, supplies the class handle, the managed type and the method lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators {
	[global::Android.Runtime.RegisterAttribute ("ralsalio/privomex/sdk/data/authenticators/EdocAuthenticatorFactor", DoNotGenerateAcw=true)]
	public class EdocAuthenticatorFactor : global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactor
	{

		/// <summary>
		/// Java class handle taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/EdocAuthenticatorFactor", typeof (EdocAuthenticatorFactor));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer controls ownership of the
		/// reference.
		/// </summary>
		protected EdocAuthenticatorFactor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe EdocAuthenticatorFactor ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached Java peer means the object already exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocation uses the runtime type of this, and the handle must be set before
				// FinishCreateInstance calls the constructor on it.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lmorpho/privomex/sdk/data/authenticators/EdocAuthenticatorFactor;)V", "")]
		public unsafe EdocAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.EdocAuthenticatorFactor? authenticatorFactor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// IntPtr.Zero stands for a null source on the Java side.
				__args [0] = new JniArgumentValue ((authenticatorFactor == null) ? IntPtr.Zero : authenticatorFactor.Handle);
				// The JNI signature picks the copy constructor; FinishCreateInstance must receive
				// the same signature and arguments.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/EdocAuthenticatorFactor;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/EdocAuthenticatorFactor;)V", this, __args);
			} finally {
				// Prevents the source wrapper from being collected while Java still uses its
				// handle.
				GC.KeepAlive (authenticatorFactor);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe EdocAuthenticatorFactor (global::Org.Json.JSONObject? jsonObject)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null JSONObject becomes IntPtr.Zero; otherwise its handle is read through
				// Java.Lang.Object.
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Holds the JSON wrapper alive until the constructor call returns.
				GC.KeepAlive (jsonObject);
			}
		}
	}
}
