using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Telvera.Deviceauthenticator.Messages {

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.messages']/class[@name='DeviceAuthenticationInitRequest']"
	[global::Android.Runtime.Register ("ralsalio/telvera/deviceauthenticator/messages/DeviceAuthenticationInitRequest", DoNotGenerateAcw=true)]
	public class DeviceAuthenticationInitRequest : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/telvera/deviceauthenticator/messages/DeviceAuthenticationInitRequest", typeof (DeviceAuthenticationInitRequest));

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

		protected DeviceAuthenticationInitRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
