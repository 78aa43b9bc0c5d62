/*
 * Binds the Java registration interface, which adds three steps to the shared authenticator
 * members. Initialize returns a key-generation request, and Process turns the key-generation
 * response into a registration request. Finish consumes the registration response and returns
 * nothing, so each call's parameter type is the response to the request the previous step
 * produced. Like the authentication interface, it inherits identity, key, session and secret
 * accessors from the base interface.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client {
	/// <summary>
	/// The Java names initialize and process recur in the authentication interface. The two are
	/// told apart only by the message types in their JNI signatures and by which invoker the
	/// connector strings name.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/telvera/deviceauthenticator/interfaces/client/DeviceRegistration", "", "Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistrationInvoker")]
	public interface IDeviceRegistration : global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator {

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='DeviceRegistration']/method[@name='finish' and count(parameter)=1 and parameter[1][@type='ralsalio.telvera.deviceauthenticator.messages.DeviceRegistrationResponse']]"
		[global::Android.Runtime.Register ("finish", "(Lmorpho/telvera/deviceauthenticator/messages/DeviceRegistrationResponse;)V", "GetFinish_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationResponse_Handler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistrationInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
		void Finish (Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceRegistrationResponse? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='DeviceRegistration']/method[@name='initialize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initialize", "()Lmorpho/telvera/deviceauthenticator/messages/DeviceRegistrationKeygenRequest;", "GetInitializeHandler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistrationInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
		Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceRegistrationKeygenRequest? Initialize ();

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='DeviceRegistration']/method[@name='process' and count(parameter)=1 and parameter[1][@type='ralsalio.telvera.deviceauthenticator.messages.DeviceRegistrationKeygenResponse']]"
		[global::Android.Runtime.Register ("process", "(Lmorpho/telvera/deviceauthenticator/messages/DeviceRegistrationKeygenResponse;)Lmorpho/telvera/deviceauthenticator/messages/DeviceRegistrationRequest;", "GetProcess_Lmorpho_telvera_deviceauthenticator_messages_DeviceRegistrationKeygenResponse_Handler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistrationInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
		Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceRegistrationRequest? Process (Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceRegistrationKeygenResponse? p0);

	}
}
