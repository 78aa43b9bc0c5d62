using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators {

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='AbstractPasswordAuthenticatorFactor']"
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/authenticators/AbstractPasswordAuthenticatorFactor", DoNotGenerateAcw=true)]
	public abstract class AbstractPasswordAuthenticatorFactor : global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactor {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/AbstractPasswordAuthenticatorFactor", typeof (AbstractPasswordAuthenticatorFactor));

		internal static new IntPtr class_ref {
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

		protected AbstractPasswordAuthenticatorFactor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
