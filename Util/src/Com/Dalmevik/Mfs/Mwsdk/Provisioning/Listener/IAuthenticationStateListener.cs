using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.listener']/interface[@name='AuthenticationStateListener']"
	[Register ("com/dalmevik/mfs/mwsdk/provisioning/listener/AuthenticationStateListener", "", "Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IAuthenticationStateListenerInvoker")]
	public partial interface IAuthenticationStateListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.listener']/interface[@name='AuthenticationStateListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.sdkconfig.SDKError']]"
		[Register ("onError", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKError;)V", "GetOnError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IAuthenticationStateListenerInvoker, Dalmevik.Rendaren")]
		void OnError (global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.provisioning.listener']/interface[@name='AuthenticationStateListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.provisioning.model.AuthenticationState']]"
		[Register ("onSuccess", "(Lcom/dalmevik/mfs/mwsdk/provisioning/model/AuthenticationState;)V", "GetOnSuccess_Lcom_dalmevik_mfs_mwsdk_provisioning_model_AuthenticationState_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IAuthenticationStateListenerInvoker, Dalmevik.Rendaren")]
		void OnSuccess (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.AuthenticationState authenticationState);

	}
}
