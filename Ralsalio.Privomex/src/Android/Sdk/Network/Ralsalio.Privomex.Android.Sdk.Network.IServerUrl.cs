/*
 * Declares a managed view of a parcelable Java interface describing a server URL entry, made up of
 * string identifiers, the URL itself, its type and a read-only JSON form. Each getter and setter
 * is bound to a Java bean method through the handler named in its own Register attribute. Calls on
 * a Java implementation are routed through the invoker type.
 */
using System;
using Android.Runtime;

namespace Ralsalio.Privomex.Android.Sdk.Network {

	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/IServerUrl", "", "Ralsalio.Privomex.Android.Sdk.Network.IServerUrlInvoker")]
	public interface IServerUrl : global::Android.OS.IParcelable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Each accessor carries its own Register attribute because Java sees the getter and the
		/// setter as two separate methods, each found by its name and signature.
		/// </summary>
		string InternalId {
			[global::Android.Runtime.Register ("getInternalId", "()Ljava/lang/String;", "GetGetInternalIdHandler:Ralsalio.Privomex.Android.Sdk.Network.IServerUrlInvoker, CalmeZo.Android.Core.Api")]
			get;
			[global::Android.Runtime.Register ("setInternalId", "(Ljava/lang/String;)V", "GetSetInternalId_Ljava_lang_String_Handler:Ralsalio.Privomex.Android.Sdk.Network.IServerUrlInvoker, CalmeZo.Android.Core.Api")]
			set;
		}

		/// <summary>
		/// Has only a getter, so the JSON form can be read through this interface but not assigned.
		/// </summary>
		global::Org.Json.JSONObject? JSON {
			[global::Android.Runtime.Register ("getJSON", "()Lorg/json/JSONObject;", "GetGetJSONHandler:Ralsalio.Privomex.Android.Sdk.Network.IServerUrlInvoker, CalmeZo.Android.Core.Api")]
			get;
		}

		string Url {
			[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:Ralsalio.Privomex.Android.Sdk.Network.IServerUrlInvoker, CalmeZo.Android.Core.Api")]
			get;
			[global::Android.Runtime.Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler:Ralsalio.Privomex.Android.Sdk.Network.IServerUrlInvoker, CalmeZo.Android.Core.Api")]
			set;
		}

		/// <summary>
		/// The type is a Java nested enum, IServerUrl$ServerUrlType, surfaced under the managed
		/// name ServerUrlServerUrlType; the getter's return signature and the setter's parameter
		/// signature name the same nested class.
		/// </summary>
		global::Ralsalio.Privomex.Android.Sdk.Network.ServerUrlServerUrlType UrlType {
			[global::Android.Runtime.Register ("getUrlType", "()Lmorpho/privomex/android/sdk/network/IServerUrl$ServerUrlType;", "GetGetUrlTypeHandler:Ralsalio.Privomex.Android.Sdk.Network.IServerUrlInvoker, CalmeZo.Android.Core.Api")]
			get;
			[global::Android.Runtime.Register ("setUrlType", "(Lmorpho/privomex/android/sdk/network/IServerUrl$ServerUrlType;)V", "GetSetUrlType_Lmorpho_privomex_android_sdk_network_IServerUrl_ServerUrlType_Handler:Ralsalio.Privomex.Android.Sdk.Network.IServerUrlInvoker, CalmeZo.Android.Core.Api")]
			set;
		}

		string UserExternalId {
			[global::Android.Runtime.Register ("getUserExternalId", "()Ljava/lang/String;", "GetGetUserExternalIdHandler:Ralsalio.Privomex.Android.Sdk.Network.IServerUrlInvoker, CalmeZo.Android.Core.Api")]
			get;
			[global::Android.Runtime.Register ("setUserExternalId", "(Ljava/lang/String;)V", "GetSetUserExternalId_Ljava_lang_String_Handler:Ralsalio.Privomex.Android.Sdk.Network.IServerUrlInvoker, CalmeZo.Android.Core.Api")]
			set;
		}

	}
}
