/*
 * Declares the service reached through IProvisioningBusinessService.ReplenishmentPrepService. It
 * exposes a DeviceCVMVerifier and can check, through an IAuthenticationStateListener, whether
 * authentication is needed, with or without a token id. It can also run preparation for
 * replenishment, reporting progress and outcome to an IReplenishmentPrepListener. Every method
 * returns void, so results only arrive through the listeners.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Cdcvm;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig
{
    [Register("com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/ReplenishmentPrepService", "", "Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IReplenishmentPrepServiceInvoker")]
    public interface IReplenishmentPrepService : IJavaObject
    {
        /// <summary>
        /// The property maps to the Java getter getDeviceCVMVerifier(), which returns a
        /// DeviceCVMVerifier from the cdcvm package.
        /// </summary>
        global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifier DeviceCVMVerifier
        {
            [global::Android.Runtime.Register("getDeviceCVMVerifier", "()Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMVerifier;", "GetGetDeviceCVMVerifierHandler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IReplenishmentPrepServiceInvoker, Dalmevik.Rendaren")]
            get;
        }

        [global::Android.Runtime.Register("needsAuthentication", "(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/AuthenticationStateListener;)V", "GetNeedsAuthentication_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_AuthenticationStateListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IReplenishmentPrepServiceInvoker, Dalmevik.Rendaren")]
        void NeedsAuthentication(IAuthenticationStateListener authenticationCheckerCallback);

        /// <summary>
        /// Adds a tokenId string after the listener, the same kind of token id that
        /// OnPreparationProgressUpdate reports.
        /// </summary>
        [global::Android.Runtime.Register("needsAuthentication", "(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/AuthenticationStateListener;Ljava/lang/String;)V", "GetNeedsAuthentication_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_AuthenticationStateListener_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IReplenishmentPrepServiceInvoker, Dalmevik.Rendaren")]
        void NeedsAuthentication(IAuthenticationStateListener authenticationCheckerCallback, string tokenId);

        [global::Android.Runtime.Register("prepareForReplenishment", "(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/ReplenishmentPrepListener;)V", "GetPrepareForReplenishment_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_ReplenishmentPrepListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IReplenishmentPrepServiceInvoker, Dalmevik.Rendaren")]
        void PrepareForReplenishment(IReplenishmentPrepListener listener);
    }
}
