/*
 * Wraps the Java FingerAuthenticatorFactor. Like the other factor wrappers it can be created
 * empty, from another instance or from a JSONObject, and it adds a byte-array finger device
 * challenge that can be read and written. Managed calls to GetFingerDeviceChallenge and
 * SetFingerDeviceChallenge reach the Java methods through _members. When Java calls those methods,
 * the handler methods named in the Register attributes supply delegates to the n_ methods, which
 * find the managed wrapper and call its virtual method. Byte arrays are converted at each
 * crossing, and changes the callee makes are copied back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators {
	[global::Android.Runtime.RegisterAttribute ("ralsalio/privomex/sdk/data/authenticators/FingerAuthenticatorFactor", DoNotGenerateAcw=true)]
	public class FingerAuthenticatorFactor : global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactor
	{

		/// <summary>
		/// Java class handle held by _members.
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

		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/FingerAuthenticatorFactor", typeof (FingerAuthenticatorFactor));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java object, with transfer deciding ownership of the reference.
		/// </summary>
		protected FingerAuthenticatorFactor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe FingerAuthenticatorFactor ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached Java peer means creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates for the runtime type of this and sets the handle before
				// FinishCreateInstance runs the Java constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lmorpho/privomex/sdk/data/authenticators/FingerAuthenticatorFactor;)V", "")]
		public unsafe FingerAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.FingerAuthenticatorFactor? authenticatorFactor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent to Java as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((authenticatorFactor == null) ? IntPtr.Zero : authenticatorFactor.Handle);
				// The signature selects the copy constructor and must match the one given to
				// FinishCreateInstance.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/FingerAuthenticatorFactor;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/FingerAuthenticatorFactor;)V", this, __args);
			} finally {
				// Keeps the source wrapper alive while Java uses its handle.
				GC.KeepAlive (authenticatorFactor);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe FingerAuthenticatorFactor (global::Org.Json.JSONObject? jsonObject)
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
				GC.KeepAlive (jsonObject);
			}
		}

		/// <summary>
		/// Caches the delegate for the getter callback so that it is built at most once, on first
		/// request.
		/// </summary>
		static Delegate? cb_getFingerDeviceChallenge;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetFingerDeviceChallenge names this handler; it returns the
		/// cached delegate that Java calls are bound to.
		/// </summary>
		static Delegate GetGetFingerDeviceChallengeHandler ()
		{
			if (cb_getFingerDeviceChallenge == null)
				cb_getFingerDeviceChallenge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFingerDeviceChallenge);
			return cb_getFingerDeviceChallenge;
		}

		/// <summary>
		/// Called from Java: finds the managed wrapper for native__this without taking over the
		/// reference, runs the virtual getter (including any managed override), and returns its
		/// bytes as a new Java array.
		/// </summary>
		static IntPtr n_GetFingerDeviceChallenge (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.FingerAuthenticatorFactor __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.FingerAuthenticatorFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetFingerDeviceChallenge ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("getFingerDeviceChallenge", "()[B", "GetGetFingerDeviceChallengeHandler")]
		public virtual unsafe byte[]? GetFingerDeviceChallenge ()
		{
			// A virtual invocation, so the most derived Java implementation of
			// getFingerDeviceChallenge runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFingerDeviceChallenge.()[B", this, null);
			// Converts the returned Java byte array to a managed byte[] and takes over its local
			// reference.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the setter callback, built once on first use.
		/// </summary>
		static Delegate? cb_setFingerDeviceChallenge_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetFingerDeviceChallenge and returns the cached
		/// delegate.
		/// </summary>
		static Delegate GetSetFingerDeviceChallenge_arrayBHandler ()
		{
			if (cb_setFingerDeviceChallenge_arrayB == null)
				cb_setFingerDeviceChallenge_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFingerDeviceChallenge_arrayB);
			return cb_setFingerDeviceChallenge_arrayB;
		}

		/// <summary>
		/// Called from Java with its own array.
		/// </summary>
		static void n_SetFingerDeviceChallenge_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_fingerDeviceChallenge)
		{
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.FingerAuthenticatorFactor __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.FingerAuthenticatorFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is read into a managed byte[] without taking ownership, because the
			// array belongs to the Java caller.
			byte[]? fingerDeviceChallenge = (byte[]?) JNIEnv.GetArray (native_fingerDeviceChallenge, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetFingerDeviceChallenge (fingerDeviceChallenge);
			// After the managed setter returns, its bytes are written back so the Java caller's
			// array sees any edits, such as a 16-byte challenge changed in place. A null array
			// skips the copy.
			if (fingerDeviceChallenge != null)
				JNIEnv.CopyArray (fingerDeviceChallenge, native_fingerDeviceChallenge);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("setFingerDeviceChallenge", "([B)V", "GetSetFingerDeviceChallenge_arrayBHandler")]
		public virtual unsafe void SetFingerDeviceChallenge (byte[]? fingerDeviceChallenge)
		{
			// Copies the managed bytes into a new Java array before the call.
			IntPtr native_fingerDeviceChallenge = JNIEnv.NewArray (fingerDeviceChallenge);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fingerDeviceChallenge);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFingerDeviceChallenge.([B)V", this, __args);
			} finally {
				// Only a non-null managed array is synced and released: for example, a 16-byte
				// challenge is copied back element by element, so any change the Java setter made
				// is visible to the caller, and then the local reference is deleted.
				if (fingerDeviceChallenge != null) {
					JNIEnv.CopyArray (native_fingerDeviceChallenge, fingerDeviceChallenge);
					JNIEnv.DeleteLocalRef (native_fingerDeviceChallenge);
				}
				// Keeps the managed array reachable until the copy-back is done.
				GC.KeepAlive (fingerDeviceChallenge);
			}
		}

	}
}
