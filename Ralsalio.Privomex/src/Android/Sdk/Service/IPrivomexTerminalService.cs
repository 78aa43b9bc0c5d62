using System;
using Android.Runtime;

namespace Ralsalio.Privomex.Android.Sdk.Service {

	// Metadata.xml XPath interface reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/interface[@name='PrivomexTerminalService']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/service/IPrivomexTerminalService", "", "Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalServiceInvoker")]
	public interface IPrivomexTerminalService : global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalService {
	}
}
