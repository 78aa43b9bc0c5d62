using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.sdk.model']/class[@name='SessionContext']"
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/model/SessionContext", DoNotGenerateAcw=true)]
	public class SessionContext : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/model/SessionContext", typeof (SessionContext));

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

		protected SessionContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe global::Ralsalio.Privomex.Sdk.Model.AuthenticationContext AuthenticationContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.model']/class[@name='SessionContext']/method[@name='getAuthenticationContext' and count(parameter)=0]"
			[Register ("getAuthenticationContext", "()Lmorpho/privomex/sdk/model/AuthenticationContext;", "")]
			get {
				const string __id = "getAuthenticationContext.()Lmorpho/privomex/sdk/model/AuthenticationContext;";
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.AuthenticationContext> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
