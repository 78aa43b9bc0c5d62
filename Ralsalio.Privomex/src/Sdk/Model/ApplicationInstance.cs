using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.sdk.model']/class[@name='ApplicationInstance']"
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/model/ApplicationInstance", DoNotGenerateAcw=true)]
	public class ApplicationInstance : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/model/ApplicationInstance", typeof (ApplicationInstance));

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

		protected ApplicationInstance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.model']/class[@name='ApplicationInstance']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
