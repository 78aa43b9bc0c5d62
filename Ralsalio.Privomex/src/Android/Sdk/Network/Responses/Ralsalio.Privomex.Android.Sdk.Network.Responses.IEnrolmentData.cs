/*
 * Declares a managed view of a parcelable Java interface that carries enrolment response fields:
 * algorithm name and version, a device token, photo and template strings, file counts, a request
 * sequence number, a status and a reason. Every property is made of Java getter/setter methods,
 * each bound through its own Register attribute. Calls on a Java implementation go through the
 * invoker type named on the interface. Int properties use the JNI "I" signature and pass by value,
 * while string and enum properties pass Java object references.
 */
using System;
using Android.Runtime;

namespace Ralsalio.Privomex.Android.Sdk.Network.Responses {

	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/responses/IEnrolmentData", "", "Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker")]
	public interface IEnrolmentData : global::Android.OS.IParcelable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The getter and setter each sit on one line but are still separate Java methods, each
		/// resolved by the name and signature in its own attribute.
		/// </summary>
		string BiometricAlgorithm {
			[global::Android.Runtime.Register ("getBiometricAlgorithm", "()Ljava/lang/String;", "GetGetBiometricAlgorithmHandler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] get;
			[global::Android.Runtime.Register ("setBiometricAlgorithm", "(Ljava/lang/String;)V", "GetSetBiometricAlgorithm_Ljava_lang_String_Handler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] set;
		}

		string BiometricAlgorithmVersion {
			[global::Android.Runtime.Register ("getBiometricAlgorithmVersion", "()Ljava/lang/String;", "GetGetBiometricAlgorithmVersionHandler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] get;
			[global::Android.Runtime.Register ("setBiometricAlgorithmVersion", "(Ljava/lang/String;)V", "GetSetBiometricAlgorithmVersion_Ljava_lang_String_Handler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] set;
		}

		string DeviceToken {
			[global::Android.Runtime.Register ("getDeviceToken", "()Ljava/lang/String;", "GetGetDeviceTokenHandler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] get;
			[global::Android.Runtime.Register ("setDeviceToken", "(Ljava/lang/String;)V", "GetSetDeviceToken_Ljava_lang_String_Handler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] set;
		}

		string Mrz {
			[global::Android.Runtime.Register ("getMrz", "()Ljava/lang/String;", "GetGetMrzHandler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] get;
			[global::Android.Runtime.Register ("setMrz", "(Ljava/lang/String;)V", "GetSetMrz_Ljava_lang_String_Handler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] set;
		}

		/// <summary>
		/// NumOfFilesEnrolled and NumOfFilesRequired are plain Java ints, so their values stay
		/// within the 32-bit signed range and cannot be null, unlike the string properties.
		/// </summary>
		int NumOfFilesEnrolled {
			[global::Android.Runtime.Register ("getNumOfFilesEnrolled", "()I", "GetGetNumOfFilesEnrolledHandler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] get;
			[global::Android.Runtime.Register ("setNumOfFilesEnrolled", "(I)V", "GetSetNumOfFilesEnrolled_IHandler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] set;
		}

		int NumOfFilesRequired {
			[global::Android.Runtime.Register ("getNumOfFilesRequired", "()I", "GetGetNumOfFilesRequiredHandler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] get;
			[global::Android.Runtime.Register ("setNumOfFilesRequired", "(I)V", "GetSetNumOfFilesRequired_IHandler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] set;
		}

		string Photo {
			[global::Android.Runtime.Register ("getPhoto", "()Ljava/lang/String;", "GetGetPhotoHandler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] get;
			[global::Android.Runtime.Register ("setPhoto", "(Ljava/lang/String;)V", "GetSetPhoto_Ljava_lang_String_Handler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] set;
		}

		string ReasonMessage {
			[global::Android.Runtime.Register ("getReasonMessage", "()Ljava/lang/String;", "GetGetReasonMessageHandler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] get;
			[global::Android.Runtime.Register ("setReasonMessage", "(Ljava/lang/String;)V", "GetSetReasonMessage_Ljava_lang_String_Handler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] set;
		}

		/// <summary>
		/// Only a getter is bound for the reason code, so unlike ReasonMessage it cannot be
		/// assigned through this interface.
		/// </summary>
		global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT ReasonMessageCode {
			[global::Android.Runtime.Register ("getReasonMessageCode", "()Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT;", "GetGetReasonMessageCodeHandler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")]
			get;
		}

		/// <summary>
		/// RequestSequenceNumber is exchanged by value as a Java int, like the file counts.
		/// </summary>
		int RequestSequenceNumber {
			[global::Android.Runtime.Register ("getRequestSequenceNumber", "()I", "GetGetRequestSequenceNumberHandler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] get;
			[global::Android.Runtime.Register ("setRequestSequenceNumber", "(I)V", "GetSetRequestSequenceNumber_IHandler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] set;
		}

		/// <summary>
		/// StatusProcess uses the nested Java enum IEnrolmentData$STATUS_ENROLLMENT; both
		/// accessors' signatures must name that same class for the method lookup to succeed.
		/// </summary>
		global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT StatusProcess {
			[global::Android.Runtime.Register ("getStatusProcess", "()Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$STATUS_ENROLLMENT;", "GetGetStatusProcessHandler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")]
			get;
			[global::Android.Runtime.Register ("setStatusProcess", "(Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$STATUS_ENROLLMENT;)V", "GetSetStatusProcess_Lmorpho_privomex_android_sdk_network_responses_IEnrolmentData_STATUS_ENROLLMENT_Handler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")]
			set;
		}

		string Template {
			[global::Android.Runtime.Register ("getTemplate", "()Ljava/lang/String;", "GetGetTemplateHandler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] get;
			[global::Android.Runtime.Register ("setTemplate", "(Ljava/lang/String;)V", "GetSetTemplate_Ljava_lang_String_Handler:Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentDataInvoker, CalmeZo.Android.Core.Api")] set;
		}

	}
}
