/*
 * Defines the callbacks a C# object implements to hear how Java-side wallet PIN operations end:
 * one error callback and three success callbacks that carry no data. Each member is bound to its
 * Java method by name and JNI signature, so Java calls are matched by that signature and not by
 * the C# member name.
 */
using System;
namespace Com.Dalmevik.Mfs.Mwsdk.Dcm
{
    [Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/WalletPinEventListener", "", "Com.Dalmevik.Mfs.Mwsdk.Dcm.IWalletPinEventListenerInvoker")]
    public interface IWalletPinEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// The error code arrives as a Java object, and the message may be null, so a handler has
        /// to cope with a missing message.
        /// </summary>
        [global::Android.Runtime.Register ("onError", "(Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinErrorCode;Ljava/lang/String;)V", "GetOnError_Lcom_dalmevik_mfs_mwsdk_dcm_WalletPinErrorCode_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IWalletPinEventListenerInvoker, Dalmevik.Rendaren")]
        void OnError (WalletPinErrorCode walletPinErrorCode, string? message);

        [global::Android.Runtime.Register ("onPinChanged", "()V", "GetOnPinChangedHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IWalletPinEventListenerInvoker, Dalmevik.Rendaren")]
        void OnPinChanged ();

        [global::Android.Runtime.Register ("onPinSet", "()V", "GetOnPinSetHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IWalletPinEventListenerInvoker, Dalmevik.Rendaren")]
        void OnPinSet ();

        [global::Android.Runtime.Register ("onPinVerified", "()V", "GetOnPinVerifiedHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IWalletPinEventListenerInvoker, Dalmevik.Rendaren")]
        void OnPinVerified ();

    }
}
