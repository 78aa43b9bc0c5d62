/*
 * Exposes a Java authentication interface to .NET as a bound interface that adds two calls on top
 * of the shared authenticator members. Initialize produces an init request object. Process takes
 * the matching init response and yields an authentication request, so the message types chain from
 * one call to the next.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client {
	/// <summary>
	/// The first Register string is the JNI type name used to find the Java interface. The third
	/// names the invoker type that wraps a Java object implementing it. Each method's own Register
	/// string names the handler getter on that invoker.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/telvera/deviceauthenticator/interfaces/client/DeviceAuthentication", "", "Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticationInvoker")]
	public interface IDeviceAuthentication : global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticator {

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='DeviceAuthentication']/method[@name='initialize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initialize", "()Lmorpho/telvera/deviceauthenticator/messages/DeviceAuthenticationInitRequest;", "GetInitializeHandler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticationInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
		Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceAuthenticationInitRequest? Initialize ();

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='DeviceAuthentication']/method[@name='process' and count(parameter)=1 and parameter[1][@type='ralsalio.telvera.deviceauthenticator.messages.DeviceAuthenticationInitResponse']]"
		[global::Android.Runtime.Register ("process", "(Lmorpho/telvera/deviceauthenticator/messages/DeviceAuthenticationInitResponse;)Lmorpho/telvera/deviceauthenticator/messages/DeviceAuthenticationRequest;", "GetProcess_Lmorpho_telvera_deviceauthenticator_messages_DeviceAuthenticationInitResponse_Handler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticationInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
		Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceAuthenticationRequest? Process (Ralsalio.Telvera.Deviceauthenticator.Messages.DeviceAuthenticationInitResponse? p0);

	}
}
