/*
 * Declares a business service with a single data preparation request, taking two id strings, a
 * JSON parameter object and a listener for the result. It inherits Initialize and Reset from
 * IBusinessService.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using Java.Interop;
using Org.Json;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig
{
    [Register("com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/VasProvisioningBusinessService", "", "Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IVasProvisioningBusinessServiceInvoker")]
    public interface IVasProvisioningBusinessService : IJavaObject, IBusinessService
    {
        /// <summary>
        /// provisionParams is an org.json.JSONObject passed straight to Java. Callers must build it
        /// with the Org.Json types, not a .NET JSON library.
        /// </summary>
        [global::Android.Runtime.Register("requestDataPreparation", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/DataPreparationListener;)V", "GetRequestDataPreparation_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_DataPreparationListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IVasProvisioningBusinessServiceInvoker, Dalmevik.Rendaren")]
        void RequestDataPreparation(string vasId, string vasProfileId, JSONObject provisionParams, IDataPreparationListener dataPreparationListener);
    }
}
