/*
 * Wraps the Java FaceDeviceAuthenticatorFactor and offers three ways to create it: empty, from
 * another FaceDeviceAuthenticatorFactor, or from a JSONObject. Each public constructor first
 * checks for an attached Java peer and returns if one exists. Otherwise it passes arguments as JNI
 * handles, allocates the Java object with StartCreateInstance, adopts the local reference with
 * SetHandle, and then runs the constructor that the signature string names through
 * FinishCreateInstance. The static _members table, keyed by the Java class name, serves all these
 * calls and the handle properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators {
	[global::Android.Runtime.RegisterAttribute ("ralsalio/privomex/sdk/data/authenticators/FaceDeviceAuthenticatorFactor", DoNotGenerateAcw=true)]
	public class FaceDeviceAuthenticatorFactor : global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactor
	{

		/// <summary>
		/// Returns the Java class handle resolved by _members.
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

		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/FaceDeviceAuthenticatorFactor", typeof (FaceDeviceAuthenticatorFactor));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the JNI reference afterwards.
		/// </summary>
		protected FaceDeviceAuthenticatorFactor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe FaceDeviceAuthenticatorFactor ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns without creating anything when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is allocated for the runtime type of this; SetHandle must come
				// before FinishCreateInstance, which runs the constructor against that handle.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lmorpho/privomex/sdk/data/authenticators/FaceDeviceAuthenticatorFactor;)V", "")]
		public unsafe FaceDeviceAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.FaceDeviceAuthenticatorFactor? authenticatorFactor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null source is sent as IntPtr.Zero, so Java sees null.
				__args [0] = new JniArgumentValue ((authenticatorFactor == null) ? IntPtr.Zero : authenticatorFactor.Handle);
				// This signature chooses the constructor that takes another
				// FaceDeviceAuthenticatorFactor; the same string goes to FinishCreateInstance.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/FaceDeviceAuthenticatorFactor;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/FaceDeviceAuthenticatorFactor;)V", this, __args);
			} finally {
				// Keeps the source wrapper reachable until Java has finished using its handle.
				GC.KeepAlive (authenticatorFactor);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe FaceDeviceAuthenticatorFactor (global::Org.Json.JSONObject? jsonObject)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle is read through Java.Lang.Object, and null is mapped to IntPtr.Zero.
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps the JSON wrapper alive across the whole constructor call.
				GC.KeepAlive (jsonObject);
			}
		}
	}
}
