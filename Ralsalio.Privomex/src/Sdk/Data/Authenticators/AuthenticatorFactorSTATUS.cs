/*
 * Exposes a Java enum to .NET as a sealed managed peer class. Every member resolves its Java
 * method or static field through the one static _members object, using a name-and-signature key.
 * Each constant property reads one Java static field and wraps the returned reference. ValueOf
 * sends a managed string to the Java valueOf method, and Values copies the result of values() into
 * a managed array. No other state is kept, so every access is a fresh JNI round trip.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators;

/// <summary>
/// DoNotGenerateAcw=true stops the Android build from emitting a Java callable wrapper, because
/// this type only mirrors a Java class that already exists.
/// </summary>
[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS", DoNotGenerateAcw=true)]
public sealed class AuthenticatorFactorSTATUS : global::Java.Lang.Enum {

	/// <summary>
	/// Hides the base class_ref with the JNI class handle held by _members, so asking this type for
	/// its class yields the enum class rather than java.lang.Enum.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Built once per type because it is static readonly. The Java class name here must match the
	/// Register attribute above, since every method and field lookup below is resolved against this
	/// class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS", typeof (AuthenticatorFactorSTATUS));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returning this type's members lets the base Java.Lang.Object plumbing resolve calls
		// against the enum class instead of its own.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Both threshold overrides report this exact class and managed type to the base peer
		// machinery; the class is sealed, so no subclass can change them.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Internal, so managed code cannot create new constants. Instances come only from the Java
	/// side, when GetObject wraps a reference and transfer says whether the wrapper takes that
	/// reference over.
	/// </summary>
	internal AuthenticatorFactorSTATUS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.STATUS']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;", "")]
	public static unsafe global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS ValueOf (string? name)
	{
		// The key is the Java method name, a dot, then its JNI signature. Both parts must match
		// the Java declaration, or the lookup fails at run time.
		const string __id = "valueOf.(Ljava/lang/String;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;";
		// Creates a JNI local reference to a new Java string holding name. The finally block
		// deletes it even when the call throws.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// Java's enum valueOf throws for null or for any name that does not match a constant
			// exactly, case included. For example, "valid" is rejected while "VALID" is accepted.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the returned local reference to GetObject, which then owns
			// and releases it. The null-forgiving operator relies on valueOf throwing rather than
			// returning null.
			return global:: Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Freed only after the call because the Java side must still see the string. Skipping
			// this would leak one local reference per call, and the JNI local reference table is
			// limited.
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	[global::Android.Runtime.Register ("values", "()[Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;", "")]
	public static unsafe global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS[] Values ()
	{
		const string __id = "values.()[Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;";
		// Passes null because values() takes no arguments. GetArray copies the Java array into a
		// new managed array of wrappers in Java declaration order and releases the array
		// reference, so callers may modify the result freely.
		return (global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS));
	} 

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.STATUS']/field[@name='BLOCKED']"
	[Register ("BLOCKED")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS Blocked {
		get {
			// Field keys follow the method pattern: the constant name, a dot, then the enum's type
			// descriptor.
			const string __id = "BLOCKED.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;";
			// The field is read again on every access with nothing cached, so reading a constant
			// in a tight loop costs one JNI call each time.
			var __o = _members.StaticFields.GetObjectValue (__id);
			// Same ownership rule as ValueOf: the field's local reference passes to GetObject,
			// which releases it.
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.STATUS']/field[@name='LOCKED']"
	[Register ("LOCKED")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS Locked {
		get {
			// The name in this key and in the Register attribute must agree; a mismatch shows up
			// only at run time, when the field is first read.
			const string __id = "LOCKED.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.STATUS']/field[@name='MUST_CHANGE']"
	[Register ("MUST_CHANGE")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS MustChange {
		get {
			const string __id = "MUST_CHANGE.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.STATUS']/field[@name='NOT_ENROLED']"
	[Register ("NOT_ENROLED")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS NotEnroled {
		get {
			// Java field names are matched exactly, so the key keeps the Java spelling and case
			// even where the C# property name differs.
			const string __id = "NOT_ENROLED.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.STATUS']/field[@name='REGISTRATION_BLOCKED']"
	[Register ("REGISTRATION_BLOCKED")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS RegistrationBlocked {
		get {
			const string __id = "REGISTRATION_BLOCKED.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.STATUS']/field[@name='REGISTRATION_LOCKED']"
	[Register ("REGISTRATION_LOCKED")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS RegistrationLocked {
		get {
			const string __id = "REGISTRATION_LOCKED.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.STATUS']/field[@name='SKIPPED']"
	[Register ("SKIPPED")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS Skipped {
		get {
			const string __id = "SKIPPED.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.STATUS']/field[@name='SUSPENDED']"
	[Register ("SUSPENDED")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS Suspended {
		get {
			const string __id = "SUSPENDED.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.STATUS']/field[@name='UNKNOWN']"
	[Register ("UNKNOWN")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS Unknown {
		get {
			const string __id = "UNKNOWN.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			// The null-forgiving operator relies on the Java enum setting all its constants during
			// class initialization, which completes before any static field read returns.
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='IAuthenticatorFactor.STATUS']/field[@name='VALID']"
	[Register ("VALID")]
	public static global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS Valid {
		get {
			const string __id = "VALID.Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			// Each getter stands alone, so adding a Java constant means one more property of this
			// shape with its name in both the key and the attribute.
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

}
