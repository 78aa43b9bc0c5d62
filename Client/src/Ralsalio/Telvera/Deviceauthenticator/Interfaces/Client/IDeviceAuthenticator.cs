/*
 * Declares the base Java interface that both the authentication and registration interfaces
 * extend, exposing read-only identifiers, a session object and two byte-array members. Every
 * member is a Register-annotated mapping onto a Java method, so a call on a wrapped Java object
 * goes through the invoker named in the attributes. That invoker looks up the Java method by name
 * and JNI signature. Properties map onto Java getters, with the Register attribute placed on the
 * get accessor rather than on the property.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client {
	/// <summary>
	/// Extends IJavaObject, so any implementation carries a JNI handle, which is what the Java-side
	/// calls are made through.
	/// </summary>
	[Register ("ralsalio/telvera/deviceauthenticator/interfaces/client/DeviceAuthenticator", "", "Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticatorInvoker")]
	public interface IDeviceAuthenticator : IJavaObject {

		/// <summary>
		/// Each string property here is read through a Java getter whose signature returns
		/// java.lang.String, converted to a .NET string. The nullable annotation lets a Java null
		/// arrive as null.
		/// </summary>
		string? Identity {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='DeviceAuthenticator']/method[@name='getIdentity' and count(parameter)=0]"
			[Register ("getIdentity", "()Ljava/lang/String;", "GetGetIdentityHandler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticatorInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
			get;
		}

		/// <summary>
		/// Get-only, like every property in this interface: no setter is declared, so these values
		/// can only be read from the Java object.
		/// </summary>
		string? KeyId {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='DeviceAuthenticator']/method[@name='getKeyId' and count(parameter)=0]"
			[Register ("getKeyId", "()Ljava/lang/String;", "GetGetKeyIdHandler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticatorInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
			get;
		}

		string? ServerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='DeviceAuthenticator']/method[@name='getServerId' and count(parameter)=0]"
			[Register ("getServerId", "()Ljava/lang/String;", "GetGetServerIdHandler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticatorInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
			get;
		}

		/// <summary>
		/// Returns the session wrapper declared in Session.cs, whose encrypt, decrypt, sign and
		/// verify calls work on byte arrays. The JNI return type in the signature is the Session
		/// interface, so the result surfaces as ISession.
		/// </summary>
		global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.ISession? Session {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='DeviceAuthenticator']/method[@name='getSession' and count(parameter)=0]"
			[Register ("getSession", "()Lmorpho/telvera/deviceauthenticator/interfaces/client/Session;", "GetGetSessionHandler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticatorInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
			get;
		}

		string? StorageId {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='DeviceAuthenticator']/method[@name='getStorageId' and count(parameter)=0]"
			[Register ("getStorageId", "()Ljava/lang/String;", "GetGetStorageIdHandler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticatorInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='DeviceAuthenticator']/method[@name='getHashedMasterSecret' and count(parameter)=0]"
		[Register ("getHashedMasterSecret", "()[B", "GetGetHashedMasterSecretHandler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticatorInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
		byte[]? GetHashedMasterSecret ();

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.telvera.deviceauthenticator.interfaces.client']/interface[@name='DeviceAuthenticator']/method[@name='setAdditionalKey' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setAdditionalKey", "([B)V", "GetSetAdditionalKey_arrayBHandler:Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthenticatorInvoker, CalmeZo.Android.DeviceAuthenticatorCommon")]
		void SetAdditionalKey (byte[]? p0);

	}
}
