/*
 * Mirrors a second Java enum in the same way, as a sealed peer whose members all share one static
 * JniPeerMembers bound to the Java class. Constant properties fetch Java static fields through JNI
 * and wrap the returned local references. ValueOf converts a managed string to a Java string for
 * the lookup and frees it afterwards, and Values turns the Java array into a managed one. Nothing
 * is cached beyond the member lookups, so each call goes back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators;

/// <summary>
/// The Register name ties this managed type to the Java class, so the runtime can pick this type
/// when wrapping references of that class. DoNotGenerateAcw=true means no Java wrapper class is
/// emitted for it.
/// </summary>
[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE", DoNotGenerateAcw=true)]
public sealed class AuthenticatorFactorTYPE : global::Java.Lang.Enum {

	/// <summary>
	/// Shadows the base class_ref with this enum's class handle from _members, not the handle of
	/// java.lang.Enum.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Created once when the type is first used. Its Java class name must equal the one in the
	/// Register attribute, because field and method keys below are looked up in that class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE", typeof (AuthenticatorFactorTYPE));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Lets base-class routines look members up in this enum's class rather than in
		// java.lang.Enum.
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
		// The threshold class and type tell the base peer code which Java class and managed type
		// this wrapper stands for; both come from the same _members.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Only reachable inside the assembly, mainly through GetObject, so every instance wraps a
	/// constant that already exists in Java.
	/// </summary>
	internal AuthenticatorFactorTYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.TYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;", "")]
	public static unsafe global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE ValueOf (string? name)
	{
		// Key format: method name, dot, JNI signature. A wrong signature is not caught at build
		// time and fails only when the method is first called.
		const string __id = "valueOf.(Ljava/lang/String;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;";
		// The Java string made here is a local reference owned by this method, so it must be
		// deleted in the finally block below.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			// A single stack slot holds the one argument; the memory is released when the method
			// returns, so no manual cleanup is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// An unknown or wrongly cased name makes the Java valueOf throw; the exception
			// surfaces in .NET and the finally block still runs.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetObject takes ownership of the result's local reference through TransferLocalRef,
			// so it must not be deleted here as well.
			return global:: Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Deleting after the call, not before, keeps the string alive while Java reads it and
			// prevents a leak when many lookups run in one native frame.
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	[global::Android.Runtime.Register ("values", "()[Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;", "")]
	public static unsafe global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE[] Values ()
	{
		const string __id = "values.()[Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;";
		// Java's values() returns a fresh array on each call, and GetArray copies it into a new
		// managed array in declaration order, releasing the Java array reference. Changing the
		// returned array therefore affects neither Java nor later calls.
		return (global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE));
	} 

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.TYPE']/field[@name='DEVICE_ONLY']"
	[Register ("DEVICE_ONLY")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE DeviceOnly {
		get {
			// Built like every field key here: constant name, dot, enum type descriptor.
			const string __id = "DEVICE_ONLY.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;";
			// No caching: each property read performs a new static field lookup through JNI.
			var __o = _members.StaticFields.GetObjectValue (__id);
			// The field's local reference passes to GetObject to own and free. The result is taken
			// as non-null because Java enum constants are set when the class initializes.
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.TYPE']/field[@name='EDOC_DEVICE']"
	[Register ("EDOC_DEVICE")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE EdocDevice {
		get {
			const string __id = "EDOC_DEVICE.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.TYPE']/field[@name='FACE_DEVICE']"
	[Register ("FACE_DEVICE")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE FaceDevice {
		get {
			const string __id = "FACE_DEVICE.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.TYPE']/field[@name='FINGER_DEVICE']"
	[Register ("FINGER_DEVICE")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE FingerDevice {
		get {
			const string __id = "FINGER_DEVICE.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.TYPE']/field[@name='OTP']"
	[Register ("OTP")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE Otp {
		get {
			// The key must carry the Java constant name exactly as declared, since JNI field
			// lookup is case-sensitive.
			const string __id = "OTP.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.TYPE']/field[@name='PASSWORD_SRP']"
	[Register ("PASSWORD_SRP")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE PasswordSrp {
		get {
			const string __id = "PASSWORD_SRP.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.TYPE']/field[@name='PIN_SRP']"
	[Register ("PIN_SRP")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE PinSrp {
		get {
			const string __id = "PIN_SRP.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.TYPE']/field[@name='PUK_SRP']"
	[Register ("PUK_SRP")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE PukSrp {
		get {
			// As with the other constants, keeping the key and the Register attribute in step is
			// required; only one mismatched name would fail, and only on first read.
			const string __id = "PUK_SRP.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.TYPE']/field[@name='SENSOR_DEVICE']"
	[Register ("SENSOR_DEVICE")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE SensorDevice {
		get {
			const string __id = "SENSOR_DEVICE.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.TYPE']/field[@name='UNKNOWN']"
	[Register ("UNKNOWN")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE Unknown {
		get {
			// Reading this constant in a hot path costs a JNI call per access, so callers that
			// need it repeatedly can keep the returned object.
			const string __id = "UNKNOWN.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

}
