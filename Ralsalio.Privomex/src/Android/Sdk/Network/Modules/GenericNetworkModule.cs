using System;
using Android.Runtime;
using Java.Interop;

#nullable enable
namespace Ralsalio.Privomex.Android.Sdk.Network.Modules {

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.modules']/class[@name='GenericNetworkModule']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/modules/GenericNetworkModule", DoNotGenerateAcw=true)]
	public abstract class GenericNetworkModule : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/modules/GenericNetworkModule", typeof (GenericNetworkModule));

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

		protected GenericNetworkModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		[Register ("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected abstract string? B (global::Android.Content.Context? p0, string? p1);
	}
}
