/*
 * Binds a Java code verifier together with its listener and a secure inputer. ICHCodeVerifier
 * takes a code in two ways: as a whole string through InputCode, or digit by digit through the
 * ISecureCodeInputer returned by its SecureCodeInputer getter. Outcomes go to the
 * ICHCodeVerifierListener passed to SetCHCodeVerifierListener: success, a per-attempt error with a
 * retry count and an ISDKError, or a max-retry signal. A managed class that implements the
 * listener is reached from Java through the connector handlers named in its Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier {
	[Register ("com/dalmevik/mfs/mwsdk/utils/chcodeverifier/CHCodeVerifier", "", "Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifierInvoker")]
	public interface ICHCodeVerifier : IJavaObject, IDisposable, IJavaPeerable {
		ISecureCodeInputer SecureCodeInputer {
			[Register ("getSecureCodeInputer", "()Lcom/dalmevik/mfs/mwsdk/utils/chcodeverifier/SecureCodeInputer;", "GetGetSecureCodeInputerHandler:Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifierInvoker, Dalmevik.Rendaren")]
			get;
		}

		[Register ("inputCode", "(Ljava/lang/String;)V", "GetInputCode_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifierInvoker, Dalmevik.Rendaren")]
		void InputCode (string code);

		[Register ("setCHCodeVerifierListener", "(Lcom/dalmevik/mfs/mwsdk/utils/chcodeverifier/CHCodeVerifierListener;)V", "GetSetCHCodeVerifierListener_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifierListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifierInvoker, Dalmevik.Rendaren")]
		void SetCHCodeVerifierListener (ICHCodeVerifierListener listener);
	}

	[Register ("com/dalmevik/mfs/mwsdk/utils/chcodeverifier/CHCodeVerifierListener", "", "Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifierListenerInvoker")]
	public interface ICHCodeVerifierListener : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("maxRetryReached", "()V", "GetMaxRetryReachedHandler:Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifierListenerInvoker, Dalmevik.Rendaren")]
		void MaxRetryReached ();

		/// <summary>
		/// The JNI signature (ILcom/dalmevik/mfs/mwsdk/sdkconfig/SDKError;)V fixes the order int
		/// then SDKError, so retriesCount and error must change together with the signature.
		/// </summary>
		[Register ("onVerificationError", "(ILcom/dalmevik/mfs/mwsdk/sdkconfig/SDKError;)V", "GetOnVerificationError_ILcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_Handler:Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifierListenerInvoker, Dalmevik.Rendaren")]
		void OnVerificationError (int retriesCount, Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKError error);

		[Register ("onVerificationSuccess", "()V", "GetOnVerificationSuccessHandler:Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifierListenerInvoker, Dalmevik.Rendaren")]
		void OnVerificationSuccess ();
	}

	/// <summary>
	/// Input, Reset and Finish are all void. Their signatures (B)V and ()V return nothing, so the
	/// inputer gives no feedback of its own through these calls.
	/// </summary>
	[Register ("com/dalmevik/mfs/mwsdk/utils/chcodeverifier/SecureCodeInputer", "", "Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ISecureCodeInputerInvoker")]
	public interface ISecureCodeInputer : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("finish", "()V", "GetFinishHandler:Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ISecureCodeInputerInvoker, Dalmevik.Rendaren")]
		void Finish ();

		/// <summary>
		/// Java's byte is signed, so JNI type B is bound as sbyte. Digit values 0 to 9 fit in it
		/// without change.
		/// </summary>
		[Register ("input", "(B)V", "GetInput_BHandler:Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ISecureCodeInputerInvoker, Dalmevik.Rendaren")]
		void Input (sbyte digit);

		[Register ("reset", "()V", "GetResetHandler:Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ISecureCodeInputerInvoker, Dalmevik.Rendaren")]
		void Reset ();
	}
}
