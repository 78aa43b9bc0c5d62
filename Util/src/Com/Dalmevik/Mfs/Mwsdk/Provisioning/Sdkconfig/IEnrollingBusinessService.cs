/*
 * Declares the enrollment operations of a business service. Because it extends IBusinessService,
 * it also carries Initialize and Reset. Enroll and ContinueEnrollment return void and report their
 * outcome through an IEnrollingServiceListener, which may request a code via OnCodeRequired.
 * IsEnrolled instead returns an EnrollmentStatus directly. Each call comes in two overloads, with
 * and without a ProvisioningServicePinType. Java tells overloads apart only by JNI signature, so
 * each overload has its own signature and handler string.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig
{
    [Register("com/dalmevik/mfs/mwsdk/provisioning/sdkconfig/EnrollingBusinessService", "", "Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IEnrollingBusinessServiceInvoker")]
    public interface IEnrollingBusinessService : IJavaObject, IBusinessService
    {
        /// <summary>
        /// A C# property maps to the Java getter getCodeType(), so the Register attribute sits on
        /// the get accessor rather than on the property.
        /// </summary>
        global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType CodeType
        {
            [global::Android.Runtime.Register("getCodeType", "()Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceCodeType;", "GetGetCodeTypeHandler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IEnrollingBusinessServiceInvoker, Dalmevik.Rendaren")]
            get;
        }

        /// <summary>
        /// This overload omits the pin type and uses the Java method with only a String and a
        /// listener in its signature.
        /// </summary>
        [global::Android.Runtime.Register("continueEnrollment", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener;)V", "GetContinueEnrollment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IEnrollingBusinessServiceInvoker, Dalmevik.Rendaren")]
        void ContinueEnrollment(string userLanguage, IEnrollingServiceListener listener);

        [global::Android.Runtime.Register("continueEnrollment", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener;Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServicePinType;)V", "GetContinueEnrollment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ProvisioningServicePinType_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IEnrollingBusinessServiceInvoker, Dalmevik.Rendaren")]
        void ContinueEnrollment(string userLanguage, IEnrollingServiceListener listener, ProvisioningServicePinType pinType);

        /// <summary>
        /// The parameters arrive in Java as three java/lang/String values followed by the listener.
        /// Swapping userID, gcmToken and userLanguage would still match the signature and compile,
        /// so their order must be kept by hand.
        /// </summary>
        [global::Android.Runtime.Register("enroll", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener;)V", "GetEnroll_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IEnrollingBusinessServiceInvoker, Dalmevik.Rendaren")]
        void Enroll(string userID, string gcmToken, string userLanguage, IEnrollingServiceListener listener);

        /// <summary>
        /// Adding the pin type appends a ProvisioningServicePinType to the JNI signature and
        /// changes the handler name. The two Enroll overloads are therefore registered separately.
        /// </summary>
        [global::Android.Runtime.Register("enroll", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener;Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServicePinType;)V", "GetEnroll_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ProvisioningServicePinType_Handler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IEnrollingBusinessServiceInvoker, Dalmevik.Rendaren")]
        void Enroll(string userID, string gcmToken, string userLanguage, IEnrollingServiceListener listener, ProvisioningServicePinType pinType);

        /// <summary>
        /// The signature returns an EnrollmentStatus object, not a Java boolean.
        /// </summary>
        [global::Android.Runtime.Register("isEnrolled", "()Lcom/dalmevik/mfs/mwsdk/provisioning/model/EnrollmentStatus;", "GetIsEnrolledHandler:Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IEnrollingBusinessServiceInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.EnrollmentStatus IsEnrolled();
    }
}
