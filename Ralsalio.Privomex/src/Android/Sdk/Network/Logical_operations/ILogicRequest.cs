using System;
using Android.Runtime;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations {

	// Metadata.xml XPath interface reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/interface[@name='ILogicRequest']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/ILogicRequest", "", "Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.ILogicRequestInvoker")]
	public interface ILogicRequest : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
