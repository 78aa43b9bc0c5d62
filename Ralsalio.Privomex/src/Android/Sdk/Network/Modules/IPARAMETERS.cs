using System;
using Android.Runtime;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules {

	// Metadata.xml XPath interface reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.modules']/interface[@name='PARAMETERS']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/modules/PARAMETERS", "", "Ralsalio.Privomex.Android.Sdk.Network.Modules.IPARAMETERSInvoker")]
	public interface IPARAMETERS : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
