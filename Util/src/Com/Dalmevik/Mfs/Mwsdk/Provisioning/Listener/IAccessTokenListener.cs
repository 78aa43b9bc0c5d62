using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.listener']/interface[@name='AccessTokenListener']"
	[Register ("com/dalmevik/mfs/mwsdk/provisioning/listener/AccessTokenListener", "", "Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IAccessTokenListenerInvoker")]
	public partial interface IAccessTokenListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.listener']/interface[@name='AccessTokenListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.provisioning.model.ProvisioningServiceError']]"
		[Register ("onError", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;)V", "GetOnError_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ProvisioningServiceError_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IAccessTokenListenerInvoker, Dalmevik.Rendaren")]
		void OnError (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.listener']/interface[@name='AccessTokenListener']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onSuccess", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IAccessTokenListenerInvoker, Dalmevik.Rendaren")]
		void OnSuccess (string digitalCardId, string accessToken);

	}
}
