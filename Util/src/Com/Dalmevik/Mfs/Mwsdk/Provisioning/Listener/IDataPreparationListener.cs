using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.listener']/interface[@name='DataPreparationListener']"
	[Register ("com/dalmevik/mfs/mwsdk/provisioning/listener/DataPreparationListener", "", "Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IDataPreparationListenerInvoker")]
	public partial interface IDataPreparationListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.listener']/interface[@name='DataPreparationListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.provisioning.model.ProvisioningServiceError']]"
		[Register ("onError", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;)V", "GetOnError_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ProvisioningServiceError_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IDataPreparationListenerInvoker, Dalmevik.Rendaren")]
		void OnError (string vasId, global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceError provisioningServiceError);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.listener']/interface[@name='DataPreparationListener']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.provisioning.model.DataPreparationResponse']]"
		[Register ("onSuccess", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/model/DataPreparationResponse;)V", "GetOnSuccess_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_model_DataPreparationResponse_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IDataPreparationListenerInvoker, Dalmevik.Rendaren")]
		void OnSuccess (string vasId, global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.DataPreparationResponse dataPreparationResponse);

	}
}
