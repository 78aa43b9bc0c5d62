using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Transaction']"
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/Transaction", DoNotGenerateAcw=true)]
	public class Transaction : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/Transaction", typeof (Transaction));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
			get { return _members.ManagedPeerType; }
		}

		protected Transaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe global::Ralsalio.Privomex.Sdk.Model.ApplicationInstance ApplicationInstance {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Transaction']/method[@name='getApplicationInstance' and count(parameter)=0]"
			[Register ("getApplicationInstance", "()Lmorpho/privomex/sdk/model/ApplicationInstance;", "")]
			get {
				const string __id = "getApplicationInstance.()Lmorpho/privomex/sdk/model/ApplicationInstance;";
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.ApplicationInstance> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Transaction']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Java.Util.Date ExpirationDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Transaction']/method[@name='getExpirationDate' and count(parameter)=0]"
			[Register ("getExpirationDate", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getExpirationDate.()Ljava/util/Date;";
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Transaction']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Ralsalio.Privomex.Sdk.Model.Keyring Keyring {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Transaction']/method[@name='getKeyring' and count(parameter)=0]"
			[Register ("getKeyring", "()Lmorpho/privomex/sdk/model/Keyring;", "")]
			get {
				const string __id = "getKeyring.()Lmorpho/privomex/sdk/model/Keyring;";
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.Keyring> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Ralsalio.Privomex.Sdk.Model.SessionContext SessionContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Transaction']/method[@name='getSessionContext' and count(parameter)=0]"
			[Register ("getSessionContext", "()Lmorpho/privomex/sdk/model/SessionContext;", "")]
			get {
				const string __id = "getSessionContext.()Lmorpho/privomex/sdk/model/SessionContext;";
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.SessionContext> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("getAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;", "")]
		public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor GetAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE type)
		{
			const string __id = "getAuthenticatorFactor.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (type);
			}
		}

		[Register ("listAuthenticatorFactorCombination", "()Ljava/util/List;", "")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors> ListAuthenticatorFactorCombination ()
		{
			const string __id = "listAuthenticatorFactorCombination.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactors>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
