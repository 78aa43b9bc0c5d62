/*
 * Wraps the Java DeviceOnlyAuthenticatorFactor so managed code can create one empty, as a copy of
 * another instance of the same type, or from a JSONObject. Each public constructor does the same
 * steps: return early if a Java peer is attached, pass arguments as JNI handles, let
 * StartCreateInstance allocate the Java object, adopt its local reference with SetHandle, then run
 * the matching Java constructor with FinishCreateInstance. The static _members table, keyed by the
 * Java class name, backs these calls and the handle properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators {
	[global::Android.Runtime.RegisterAttribute ("ralsalio/privomex/sdk/data/authenticators/DeviceOnlyAuthenticatorFactor", DoNotGenerateAcw=true)]
	public class DeviceOnlyAuthenticatorFactor : global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactor
	{

		/// <summary>
		/// Returns the Java class handle held by _members.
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

		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/DeviceOnlyAuthenticatorFactor", typeof (DeviceOnlyAuthenticatorFactor));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper now owns the JNI
		/// reference.
		/// </summary>
		protected DeviceOnlyAuthenticatorFactor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe DeviceOnlyAuthenticatorFactor ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for the runtime type of this, and the handle is set
				// before FinishCreateInstance runs the constructor on it.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lmorpho/privomex/sdk/data/authenticators/DeviceOnlyAuthenticatorFactor;)V", "")]
		public unsafe DeviceOnlyAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.DeviceOnlyAuthenticatorFactor? authenticatorFactor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null source goes to Java as IntPtr.Zero, so the Java constructor receives
				// null.
				__args [0] = new JniArgumentValue ((authenticatorFactor == null) ? IntPtr.Zero : authenticatorFactor.Handle);
				// The signature string selects which Java constructor runs; FinishCreateInstance
				// below gets the same string and arguments.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/DeviceOnlyAuthenticatorFactor;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/DeviceOnlyAuthenticatorFactor;)V", this, __args);
			} finally {
				// Keeps the source wrapper and its handle alive until the Java constructor has
				// finished.
				GC.KeepAlive (authenticatorFactor);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe DeviceOnlyAuthenticatorFactor (global::Org.Json.JSONObject? jsonObject)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The JSONObject is cast to Java.Lang.Object to read its JNI handle; null becomes
				// IntPtr.Zero.
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps the JSON wrapper reachable for the whole Java constructor call.
				GC.KeepAlive (jsonObject);
			}
		}
	}
}
