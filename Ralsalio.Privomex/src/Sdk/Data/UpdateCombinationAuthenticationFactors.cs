/*
 * Binds a Java class that extends CombinationAuthenticationFactors and implements
 * IUpdateCombinationAuthenticationFactor, adding a virtual getter for the authenticator factor
 * type. Its two constructors build the Java object, one from a UUID and the factor type, the other
 * from the factor type alone. Managed calls go out through _members. The connector pair
 * GetGetAuthenticatorFactorTypeHandler and n_GetAuthenticatorFactorType lets Java call back into a
 * managed override of the getter, and the delegate is cached in cb_getAuthenticatorFactorType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data {
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/UpdateCombinationAuthenticationFactors", DoNotGenerateAcw=true)]
	public class UpdateCombinationAuthenticationFactors : global::Ralsalio.Privomex.Sdk.Data.CombinationAuthenticationFactors, global::Ralsalio.Privomex.Sdk.Data.IUpdateCombinationAuthenticationFactor {
		/// <summary>
		/// Virtual so a managed subclass can override it, and Java then reaches that override
		/// through the registered connector handler.
		/// </summary>
		public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? AuthenticatorFactorType {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='UpdateCombinationAuthenticationFactors']/method[@name='getAuthenticatorFactorType' and count(parameter)=0]"
			[Register ("getAuthenticatorFactorType", "()Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;", "GetGetAuthenticatorFactorTypeHandler")]
			get {
				const string __id = "getAuthenticatorFactorType.()Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;";
				// Passes this instance as the receiver with no arguments; GetObject below takes
				// over the reference it returns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared new to hide the base class member of the same name, giving the handle of this
		/// subclass's own Java class.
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
		/// Used when wrapping an existing Java object; protected so subclasses can chain to it from
		/// their own wrapping constructors.
		/// </summary>
		protected UpdateCombinationAuthenticationFactors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("ralsalio/privomex/sdk/data/UpdateCombinationAuthenticationFactors", typeof (UpdateCombinationAuthenticationFactors));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='UpdateCombinationAuthenticationFactors']/constructor[@name='UpdateCombinationAuthenticationFactors' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='ralsalio.privomex.sdk.data.authenticators.IAuthenticatorFactor.TYPE']]"
		[Register (".ctor", "(Ljava/util/UUID;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", "")]
		public unsafe UpdateCombinationAuthenticationFactors (global::Java.Util.UUID? uuid, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java created the object itself and is now building its managed peer, the handle
			// is already set, and a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((uuid == null) ? IntPtr.Zero : ((Java.Lang.Object) uuid).Handle);
				__args [1] = new JniArgumentValue ((authenticatorFactorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactorType).Handle);
				// GetType() rather than this class lets a managed subclass create an instance of
				// its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/UUID;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor.
				// Any callback into managed code during construction therefore already finds this
				// peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/UUID;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI call has used their handles,
				// so a collection cannot release them mid-call.
				global::System.GC.KeepAlive (uuid);
				global::System.GC.KeepAlive (authenticatorFactorType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='UpdateCombinationAuthenticationFactors']/constructor[@name='UpdateCombinationAuthenticationFactors' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.sdk.data.authenticators.IAuthenticatorFactor.TYPE']]"
		[Register (".ctor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", "")]
		public unsafe UpdateCombinationAuthenticationFactors (global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? authenticatorFactorType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((authenticatorFactorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactorType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (authenticatorFactorType);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetAuthenticatorFactorTypeHandler ()
		{
			// The delegate is created on first request and reused afterwards, so the method is
			// wrapped only once.
			if (cb_getAuthenticatorFactorType == null)
				cb_getAuthenticatorFactorType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthenticatorFactorType);
			return cb_getAuthenticatorFactorType;
		}

		static IntPtr n_GetAuthenticatorFactorType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller. The
			// null-forgiving operator asserts that a peer exists for the object Java passed in.
			global::Ralsalio.Privomex.Sdk.Data.UpdateCombinationAuthenticationFactors __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.UpdateCombinationAuthenticationFactors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed result into a new local reference for Java to
			// own, and a null result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.AuthenticatorFactorType);
		}
#pragma warning restore 0169

		static Delegate? cb_getAuthenticatorFactorType;
	}
}
