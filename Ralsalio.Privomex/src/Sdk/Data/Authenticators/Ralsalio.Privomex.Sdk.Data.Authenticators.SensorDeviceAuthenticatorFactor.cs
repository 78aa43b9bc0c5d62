/*
 * Binds the Java class SensorDeviceAuthenticatorFactor, which extends AuthenticatorFactor
 * directly, and exposes its sensor device challenge as a byte array through a getter and a setter.
 * Calls from managed code go through the static peer members; calls from Java reach managed
 * overrides through cached delegates and n_ callbacks. Java and managed arrays are separate
 * copies, so each crossing builds a new array on the other side. The setter paths copy the
 * contents back after the call so that changes made by the callee are seen by the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators {
	/// <summary>
	/// Maps this type to its Java class without generating a Java wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/authenticators/SensorDeviceAuthenticatorFactor", DoNotGenerateAcw=true)]
	public class SensorDeviceAuthenticatorFactor : global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactor {
		/// <summary>
		/// JNI class reference of SensorDeviceAuthenticatorFactor, hiding the inherited member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base object's JNI helpers at this class's peer members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reported with ThresholdType so the runtime can tell this exact binding from a managed
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists, taking or not taking its reference as
		/// transfer says.
		/// </summary>
		protected SensorDeviceAuthenticatorFactor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static peer members pairing the JNI class name with this type; all method ids below are
		/// resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/SensorDeviceAuthenticatorFactor", typeof (SensorDeviceAuthenticatorFactor));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SensorDeviceAuthenticatorFactor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already attached there is nothing to create.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation, handle binding and constructor call run in that order; the wrapper must
			// own the handle before the ()V constructor runs on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register (".ctor", "(Lmorpho/privomex/sdk/data/authenticators/SensorDeviceAuthenticatorFactor;)V", "")]
		public unsafe SensorDeviceAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.SensorDeviceAuthenticatorFactor authenticatorFactor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the other factor's handle, or zero for null, to the Java constructor
				// taking a SensorDeviceAuthenticatorFactor.
				__args [0] = new JniArgumentValue ((authenticatorFactor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactor).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/SensorDeviceAuthenticatorFactor;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/SensorDeviceAuthenticatorFactor;)V", this, __args);
			} finally {
				// Keeps the argument's wrapper reachable for the duration of the JNI calls.
				global::System.GC.KeepAlive (authenticatorFactor);
			}
		}

		/// <summary>
		/// Builds the Java object from a JSONObject with the same guard, null handling and
		/// keep-alive.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe SensorDeviceAuthenticatorFactor (global::Org.Json.JSONObject jsonObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (jsonObject);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the getSensorDeviceChallenge callback, built on first request.
		/// </summary>
		static Delegate? cb_getSensorDeviceChallenge;
#pragma warning restore 0169

#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		static Delegate? GetGetSensorDeviceChallengeHandler ()
		{
			// Creates the delegate once from n_GetSensorDeviceChallenge and reuses it afterwards.
			if (cb_getSensorDeviceChallenge is null)
				cb_getSensorDeviceChallenge  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSensorDeviceChallenge);
			return cb_getSensorDeviceChallenge;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		static IntPtr n_GetSensorDeviceChallenge (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper for the Java object without taking over its reference.
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.SensorDeviceAuthenticatorFactor __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.SensorDeviceAuthenticatorFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual getter, so a managed override answers, and copies the bytes into a
			// new Java byte array for the return value.
			return JNIEnv.NewArray (__this.GetSensorDeviceChallenge ());
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setSensorDeviceChallenge callback.
		/// </summary>
		static Delegate? cb_setSensorDeviceChallenge_arrayB;
#pragma warning restore 0169

#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		static Delegate? GetSetSensorDeviceChallenge_arrayBHandler ()
		{
			// Lazily wraps n_SetSensorDeviceChallenge_arrayB, a void callback with one object
			// argument.
			if (cb_setSensorDeviceChallenge_arrayB is null)
				cb_setSensorDeviceChallenge_arrayB  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSensorDeviceChallenge_arrayB);
			return cb_setSensorDeviceChallenge_arrayB;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		static void n_SetSensorDeviceChallenge_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_sensorDeviceChallenge)
		{
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.SensorDeviceAuthenticatorFactor __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.SensorDeviceAuthenticatorFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java byte array into a new managed array; the reference stays with the
			// caller.
			byte[]? sensorDeviceChallenge = (byte[]?) JNIEnv.GetArray (native_sensorDeviceChallenge, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Hands the copy to the virtual setter, so a managed override receives it.
			__this.SetSensorDeviceChallenge (sensorDeviceChallenge);
			// Copies the managed bytes back into the Java array, so changes the setter made to its
			// argument reach the Java caller; a null array has nothing to copy. If the override
			// zeroes the 16 bytes it got, the Java array is zeroed too.
			if (sensorDeviceChallenge != null)
				JNIEnv.CopyArray (sensorDeviceChallenge, native_sensorDeviceChallenge);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a managed copy of the Java method's byte array; the ()[B signature means no
		/// arguments and a byte array result.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register ("getSensorDeviceChallenge", "()[B", "GetGetSensorDeviceChallengeHandler")]
		public virtual unsafe byte[] GetSensorDeviceChallenge ()
		{
			const string __id = "getSensorDeviceChallenge.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the elements and then releases the local reference, so later changes
			// to the returned managed array stay on the managed side.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Sends a copy of the given bytes to Java and afterwards copies Java's version back into
		/// the same managed array.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register ("setSensorDeviceChallenge", "([B)V", "GetSetSensorDeviceChallenge_arrayBHandler")]
		public virtual unsafe void SetSensorDeviceChallenge (byte[]? sensorDeviceChallenge)
		{
			const string __id = "setSensorDeviceChallenge.([B)V";
			// Creates a Java byte array holding a copy of the managed bytes; this local reference
			// has to be deleted after the call.
			var native_sensorDeviceChallenge = JNIEnv.NewArray (sensorDeviceChallenge);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sensorDeviceChallenge);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only a non-null array has a Java copy to read back and delete; the copy-back
				// comes before the delete because the reference is gone afterwards. A 4-byte
				// challenge that the Java setter alters in place is updated in the caller's array.
				if (sensorDeviceChallenge != null) {
					JNIEnv.CopyArray (native_sensorDeviceChallenge, sensorDeviceChallenge);
					JNIEnv.DeleteLocalRef (native_sensorDeviceChallenge);
				}
				// Keeps the managed array reachable until the finally block ends.
				global::System.GC.KeepAlive (sensorDeviceChallenge);
			}
		}

	}
}
