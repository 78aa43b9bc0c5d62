/*
 * Declares .NET interfaces that mirror Java interfaces of a card-payment library, so managed code
 * can call Java objects. Each interface is tied by its Register attribute to a Java type name and
 * an invoker type. Each member is tied to a Java method name and a JNI signature, and the
 * connector names a handler that lets Java reach managed implementations. The types are linked
 * only through their signatures: the verifier accepts an IDeviceCVMVerifyListener, the card both
 * returns and accepts lists of IAid, and the card operations pair an AbstractAsyncHandler with a
 * returned IAsyncToken. The using lets the short [Register] name resolve to
 * Android.Runtime.RegisterAttribute.
 */
using Android.Runtime;

/// <summary>
/// Delegate shaped like a native JNI entry point: the first two arguments are the JNIEnv pointer
/// and a class or object handle, both native-sized. The name spells the parameter list in JNI type
/// letters, which can be read against the parameters: P P for the two pointers, J J for the two
/// long values, L L for two object references passed as nint handles, and Z after the underscore
/// for the bool return. Renaming or reordering the parameters would leave the name describing a
/// different shape.
/// </summary>
internal delegate bool _JniMarshal_PPJJLL_Z (nint jnienv, nint klass, long p0, long p1, nint p2, nint p3);
internal delegate int _JniMarshal_PPLIILI_I (nint jnienv, nint klass, nint p0, int p1, int p2, nint p3, int p4);

namespace Com.Dalmevik.Mfs.Mwsdk.Cdcvm {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/interface[@name='DeviceCVMCancellationSignal']"
	[Register ("com/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMCancellationSignal", "", "Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMCancellationSignalInvoker")]
	public interface IDeviceCVMCancellationSignal : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/interface[@name='DeviceCVMCancellationSignal']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler:Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMCancellationSignalInvoker, Dalmevik.Rendaren")]
		void Cancel ();
	}
}

namespace Com.Dalmevik.Mfs.Mwsdk.Cdcvm {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/interface[@name='DeviceCVMVerifier']"
	[Register ("com/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMVerifier", "", "Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifierInvoker")]
	public interface IDeviceCVMVerifier : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/interface[@name='DeviceCVMVerifier']/method[@name='confirmCredential' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence']]"
		[Register ("confirmCredential", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", "GetConfirmCredential_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Handler:Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifierInvoker, Dalmevik.Rendaren")]
		void ConfirmCredential (global::Java.Lang.ICharSequence title, global::Java.Lang.ICharSequence description);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/interface[@name='DeviceCVMVerifier']/method[@name='onDelegatedAuthCancelled' and count(parameter)=0]"
		[Register ("onDelegatedAuthCancelled", "()V", "GetOnDelegatedAuthCancelledHandler:Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifierInvoker, Dalmevik.Rendaren")]
		void OnDelegatedAuthCancelled ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/interface[@name='DeviceCVMVerifier']/method[@name='onDelegatedAuthPerformed' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onDelegatedAuthPerformed", "(J)V", "GetOnDelegatedAuthPerformed_JHandler:Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifierInvoker, Dalmevik.Rendaren")]
		void OnDelegatedAuthPerformed (long p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/interface[@name='DeviceCVMVerifier']/method[@name='setDeviceCVMVerifyListener' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.cdcvm.DeviceCVMVerifyListener']]"
		[Register ("setDeviceCVMVerifyListener", "(Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMVerifyListener;)V", "GetSetDeviceCVMVerifyListener_Lcom_dalmevik_mfs_mwsdk_cdcvm_DeviceCVMVerifyListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifierInvoker, Dalmevik.Rendaren")]
		void SetDeviceCVMVerifyListener (global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifyListener pDeviceCVMVerifyListener);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/interface[@name='DeviceCVMVerifier']/method[@name='setKeyguardActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("setKeyguardActivity", "(Landroid/app/Activity;)V", "GetSetKeyguardActivity_Landroid_app_Activity_Handler:Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifierInvoker, Dalmevik.Rendaren")]
		void SetKeyguardActivity (global::Android.App.Activity keyguardRootActivity);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/interface[@name='DeviceCVMVerifier']/method[@name='setKeyguardActivity' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.Class&lt;?&gt;']]"
		[Register ("setKeyguardActivity", "(Landroid/app/Activity;Ljava/lang/Class;)V", "GetSetKeyguardActivity_Landroid_app_Activity_Ljava_lang_Class_Handler:Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifierInvoker, Dalmevik.Rendaren")]
		void SetKeyguardActivity (global::Android.App.Activity keyguardRootActivity, global::Java.Lang.Class keyguardActivityClass);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/interface[@name='DeviceCVMVerifier']/method[@name='startAuthentication' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.cdcvm.DeviceCVMVerifierInput']]"
		[Register ("startAuthentication", "(Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMVerifierInput;)V", "GetStartAuthentication_Lcom_dalmevik_mfs_mwsdk_cdcvm_DeviceCVMVerifierInput_Handler:Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifierInvoker, Dalmevik.Rendaren")]
		void StartAuthentication (global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceCVMVerifierInput deviceCVMVerifierInput);
	}
}

namespace Com.Dalmevik.Mfs.Mwsdk.Cdcvm {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/interface[@name='DeviceCVMVerifyListener']"
	[Register ("com/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMVerifyListener", "", "Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifyListenerInvoker")]
	public interface IDeviceCVMVerifyListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/interface[@name='DeviceCVMVerifyListener']/method[@name='onVerifyError' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.sdkconfig.SDKError']]"
		[Register ("onVerifyError", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKError;)V", "GetOnVerifyError_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKError_Handler:Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifyListenerInvoker, Dalmevik.Rendaren")]
		void OnVerifyError (global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKError error);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/interface[@name='DeviceCVMVerifyListener']/method[@name='onVerifyFailed' and count(parameter)=0]"
		[Register ("onVerifyFailed", "()V", "GetOnVerifyFailedHandler:Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifyListenerInvoker, Dalmevik.Rendaren")]
		void OnVerifyFailed ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/interface[@name='DeviceCVMVerifyListener']/method[@name='onVerifyHelp' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.CharSequence']]"
		[Register ("onVerifyHelp", "(ILjava/lang/CharSequence;)V", "GetOnVerifyHelp_ILjava_lang_CharSequence_Handler:Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifyListenerInvoker, Dalmevik.Rendaren")]
		void OnVerifyHelp (int pHelpCode, global::Java.Lang.ICharSequence pHelpString);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/interface[@name='DeviceCVMVerifyListener']/method[@name='onVerifySuccess' and count(parameter)=0]"
		[Register ("onVerifySuccess", "()V", "GetOnVerifySuccessHandler:Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMVerifyListenerInvoker, Dalmevik.Rendaren")]
		void OnVerifySuccess ();
	}
}

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='Aid']"
	[Register ("com/dalmevik/mfs/mwsdk/dcm/Aid", "", "Com.Dalmevik.Mfs.Mwsdk.Dcm.IAidInvoker")]
	public interface IAid : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		/// <summary>
		/// Read-only string property bound to the Java getter getAid. The descriptor
		/// ()Ljava/lang/String; means no arguments and a java.lang.String result, which arrives as
		/// a .NET string. As with every member here, the Register connector names a handler on
		/// IAidInvoker; that handler is how a Java call reaches a managed IAid implementation.
		/// </summary>
		string Aid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='Aid']/method[@name='getAid' and count(parameter)=0]"
			[Register ("getAid", "()Ljava/lang/String;", "GetGetAidHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IAidInvoker, Dalmevik.Rendaren")] get;
		}

		/// <summary>
		/// Bound to getLabel with the same no-argument String descriptor as Aid. The Java get
		/// prefix is dropped to form the property name, so getLabel appears as Label. If this
		/// property is renamed, the Register name getLabel must stay as it is, because it is the
		/// Java method that JNI looks up.
		/// </summary>
		string Label {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='Aid']/method[@name='getLabel' and count(parameter)=0]"
			[Register ("getLabel", "()Ljava/lang/String;", "GetGetLabelHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IAidInvoker, Dalmevik.Rendaren")] get;
		}

		/// <summary>
		/// Read-write property whose getter and setter map to two separate Java methods,
		/// getLockStatus and setLockStatus. The $ in Aid$LockStatus is JNI notation for a nested
		/// type: LockStatus is declared inside Aid and appears in .NET under the flattened name
		/// AidLockStatus. The setter descriptor (L...;)V takes one such value and returns void,
		/// while the getter takes no arguments and returns that type.
		/// </summary>
		AidLockStatus LockStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='Aid']/method[@name='getLockStatus' and count(parameter)=0]"
			[Register ("getLockStatus", "()Lcom/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus;", "GetGetLockStatusHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IAidInvoker, Dalmevik.Rendaren")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='Aid']/method[@name='setLockStatus' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.Aid.LockStatus']]"
			[Register ("setLockStatus", "(Lcom/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus;)V", "GetSetLockStatus_Lcom_dalmevik_mfs_mwsdk_dcm_Aid_LockStatus_Handler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IAidInvoker, Dalmevik.Rendaren")] set;
		}
	}
}

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCard']"
	[Register ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCard", "", "Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardInvoker")]
	public interface IDigitalizedCard : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		/// <summary>
		/// List of IAid objects bound to getAllAids. The descriptor ()Ljava/util/List; carries no
		/// element type because Java generics are erased. The IAid element type therefore exists
		/// only in this C# declaration, and the conversion holds only if the Java list really
		/// contains Aid objects. The same erased java.util.List appears in UpdateAidList, which
		/// takes an IList&lt;IAid&gt; and returns void.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IAid> AllAids {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCard']/method[@name='getAllAids' and count(parameter)=0]"
			[Register ("getAllAids", "()Ljava/util/List;", "GetGetAllAidsHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardInvoker, Dalmevik.Rendaren")] get;
		}

		/// <summary>
		/// Boolean getter bound to isMultiAids; the descriptor ()Z marks a Java boolean result. A
		/// Java getter that starts with is keeps that prefix in the .NET property name, unlike
		/// get-prefixed getters such as getAllAids, which lose it.
		/// </summary>
		bool IsMultiAids {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCard']/method[@name='isMultiAids' and count(parameter)=0]"
			[Register ("isMultiAids", "()Z", "GetIsMultiAidsHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardInvoker, Dalmevik.Rendaren")] get;
		}

		/// <summary>
		/// String getter bound to getTokenizedCardID. IDigitalizedCardDetails declares a getter
		/// with the same Java name and descriptor, but each is registered against its own invoker,
		/// so the two are bound separately. Of the methods after this property, seven return
		/// IAsyncToken: four take only a PaymentType and an AbstractAsyncHandler, GetCardDetails
		/// and GetCardState take only the handler, and SetAdditionalPaymentData takes PaymentType,
		/// handler, a String path and a byte array, which is [B in JNI. Because these methods
		/// return a token, an answer such as the one IsDefault gives is not part of the return
		/// type.
		/// </summary>
		string TokenizedCardID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCard']/method[@name='getTokenizedCardID' and count(parameter)=0]"
			[Register ("getTokenizedCardID", "()Ljava/lang/String;", "GetGetTokenizedCardIDHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardInvoker, Dalmevik.Rendaren")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCard']/method[@name='clearAdditionalPaymentDataSet' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.utils.async.AbstractAsyncHandler']]"
		[Register ("clearAdditionalPaymentDataSet", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "GetClearAdditionalPaymentDataSet_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_utils_async_AbstractAsyncHandler_Handler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardInvoker, Dalmevik.Rendaren")]
		global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken ClearAdditionalPaymentDataSet (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType paymentType, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCard']/method[@name='getAdditionalPaymentDataSet' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.utils.async.AbstractAsyncHandler']]"
		[Register ("getAdditionalPaymentDataSet", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "GetGetAdditionalPaymentDataSet_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_utils_async_AbstractAsyncHandler_Handler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardInvoker, Dalmevik.Rendaren")]
		global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken GetAdditionalPaymentDataSet (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType paymentType, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCard']/method[@name='getCardDetails' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.utils.async.AbstractAsyncHandler']]"
		[Register ("getCardDetails", "(Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "GetGetCardDetails_Lcom_dalmevik_mfs_mwsdk_utils_async_AbstractAsyncHandler_Handler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardInvoker, Dalmevik.Rendaren")]
		global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken GetCardDetails (global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCard']/method[@name='getCardState' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.utils.async.AbstractAsyncHandler']]"
		[Register ("getCardState", "(Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "GetGetCardState_Lcom_dalmevik_mfs_mwsdk_utils_async_AbstractAsyncHandler_Handler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardInvoker, Dalmevik.Rendaren")]
		global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken GetCardState (global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCard']/method[@name='isDefault' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.utils.async.AbstractAsyncHandler']]"
		[Register ("isDefault", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "GetIsDefault_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_utils_async_AbstractAsyncHandler_Handler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardInvoker, Dalmevik.Rendaren")]
		global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken IsDefault (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType paymentType, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCard']/method[@name='setAdditionalPaymentData' and count(parameter)=4 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.utils.async.AbstractAsyncHandler'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]']]"
		[Register ("setAdditionalPaymentData", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;Ljava/lang/String;[B)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "GetSetAdditionalPaymentData_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_utils_async_AbstractAsyncHandler_Ljava_lang_String_arrayBHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardInvoker, Dalmevik.Rendaren")]
		global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken SetAdditionalPaymentData (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler, string path, byte[] value);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCard']/method[@name='setDefault' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.utils.async.AbstractAsyncHandler']]"
		[Register ("setDefault", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "GetSetDefault_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Lcom_dalmevik_mfs_mwsdk_utils_async_AbstractAsyncHandler_Handler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardInvoker, Dalmevik.Rendaren")]
		global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken SetDefault (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType paymentType, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCard']/method[@name='updateAidList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.dalmevik.mfs.mwsdk.dcm.Aid&gt;']]"
		[Register ("updateAidList", "(Ljava/util/List;)V", "GetUpdateAidList_Ljava_util_List_Handler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardInvoker, Dalmevik.Rendaren")]
		void UpdateAidList (global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IAid> p0);
	}
}

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardDetails']"
	[Register ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardDetails", "", "Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetailsInvoker")]
	public interface IDigitalizedCardDetails : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		int CVMResetTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardDetails']/method[@name='getCVMResetTimeout' and count(parameter)=0]"
			[Register ("getCVMResetTimeout", "()I", "GetGetCVMResetTimeoutHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetailsInvoker, Dalmevik.Rendaren")] get;
		}

		int DualTapResetTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardDetails']/method[@name='getDualTapResetTimeout' and count(parameter)=0]"
			[Register ("getDualTapResetTimeout", "()I", "GetGetDualTapResetTimeoutHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetailsInvoker, Dalmevik.Rendaren")] get;
		}

		/// <summary>
		/// Boolean getter bound to the Java method of the same name with its is prefix kept,
		/// descriptor ()Z. It and the supported flag below are independent calls, so code that
		/// depends on both must read both.
		/// </summary>
		bool IsVisaODACertificateExpired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardDetails']/method[@name='isVisaODACertificateExpired' and count(parameter)=0]"
			[Register ("isVisaODACertificateExpired", "()Z", "GetIsVisaODACertificateExpiredHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetailsInvoker, Dalmevik.Rendaren")] get;
		}

		/// <summary>
		/// Boolean getter bound through ()Z to the matching is-prefixed Java method; its value is
		/// read separately from the expiry flag above.
		/// </summary>
		bool IsVisaODASupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardDetails']/method[@name='isVisaODASupported' and count(parameter)=0]"
			[Register ("isVisaODASupported", "()Z", "GetIsVisaODASupportedHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetailsInvoker, Dalmevik.Rendaren")] get;
		}

		/// <summary>
		/// String getter bound to getLastFourDigits. Despite the name, the .NET type is an
		/// unconstrained string, so its length and content are whatever the Java side returns. A
		/// java.lang.String reference may be null, and null arrives as a null .NET string.
		/// </summary>
		string LastFourDigits {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardDetails']/method[@name='getLastFourDigits' and count(parameter)=0]"
			[Register ("getLastFourDigits", "()Ljava/lang/String;", "GetGetLastFourDigitsHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetailsInvoker, Dalmevik.Rendaren")] get;
		}

		/// <summary>
		/// Separate String getter bound to getLastFourDigitsOfDPAN. It is a different Java method
		/// from getLastFourDigits, and this interface derives neither value from the other.
		/// </summary>
		string LastFourDigitsOfDPAN {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardDetails']/method[@name='getLastFourDigitsOfDPAN' and count(parameter)=0]"
			[Register ("getLastFourDigitsOfDPAN", "()Ljava/lang/String;", "GetGetLastFourDigitsOfDPANHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetailsInvoker, Dalmevik.Rendaren")] get;
		}

		/// <summary>
		/// String getter bound to getPanExpiry. The value stays a string, so its format is whatever
		/// the Java implementation produces, and the caller must parse it.
		/// </summary>
		string PanExpiry {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardDetails']/method[@name='getPanExpiry' and count(parameter)=0]"
			[Register ("getPanExpiry", "()Ljava/lang/String;", "GetGetPanExpiryHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetailsInvoker, Dalmevik.Rendaren")] get;
		}

		/// <summary>
		/// String getter bound to getProductID, using the same ()Ljava/lang/String; descriptor as
		/// the other text properties of this interface.
		/// </summary>
		string ProductID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardDetails']/method[@name='getProductID' and count(parameter)=0]"
			[Register ("getProductID", "()Ljava/lang/String;", "GetGetProductIDHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetailsInvoker, Dalmevik.Rendaren")] get;
		}

		/// <summary>
		/// List of strings bound to getQrAIDs. As with AllAids, the descriptor ()Ljava/util/List;
		/// erases the element type, so the String elements are assumed only by this C# signature.
		/// </summary>
		global::System.Collections.Generic.IList<string> QrAIDs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardDetails']/method[@name='getQrAIDs' and count(parameter)=0]"
			[Register ("getQrAIDs", "()Ljava/util/List;", "GetGetQrAIDsHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetailsInvoker, Dalmevik.Rendaren")] get;
		}

		/// <summary>
		/// String getter bound to getScheme. The text comes back as the Java side holds it and is
		/// not mapped to any .NET enum or constant.
		/// </summary>
		string Scheme {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardDetails']/method[@name='getScheme' and count(parameter)=0]"
			[Register ("getScheme", "()Ljava/lang/String;", "GetGetSchemeHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetailsInvoker, Dalmevik.Rendaren")] get;
		}

		/// <summary>
		/// Same Java name as IDigitalizedCard.TokenizedCardID, but registered here against the
		/// details invoker. GetValue, which follows, maps getValue with
		/// (Ljava/lang/String;)Ljava/lang/String;: one String key goes in and one String comes out.
		/// IsPaymentTypeSupported checks a single PaymentType and returns Z. PaymentTypeSupported
		/// returns [Lcom/.../PaymentType;, where the leading [ marks an array, so every supported
		/// type arrives at once as a PaymentType[].
		/// </summary>
		string TokenizedCardID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardDetails']/method[@name='getTokenizedCardID' and count(parameter)=0]"
			[Register ("getTokenizedCardID", "()Ljava/lang/String;", "GetGetTokenizedCardIDHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetailsInvoker, Dalmevik.Rendaren")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardDetails']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetValue_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetailsInvoker, Dalmevik.Rendaren")]
		string GetValue (string key);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardDetails']/method[@name='isPaymentTypeSupported' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType']]"
		[Register ("isPaymentTypeSupported", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Z", "GetIsPaymentTypeSupported_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Handler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetailsInvoker, Dalmevik.Rendaren")]
		bool IsPaymentTypeSupported (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardDetails']/method[@name='paymentTypeSupported' and count(parameter)=0]"
		[Register ("paymentTypeSupported", "()[Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;", "GetPaymentTypeSupportedHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardDetailsInvoker, Dalmevik.Rendaren")]
		global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType[] PaymentTypeSupported ();
	}
}

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardStatus']"
	[Register ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardStatus", "", "Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardStatusInvoker")]
	public interface IDigitalizedCardStatus : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		/// <summary>
		/// String getter bound to getExpiryDate on the status interface. Like PanExpiry, it is
		/// returned as text rather than as a date type, so parsing is left to the caller.
		/// </summary>
		string ExpiryDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardStatus']/method[@name='getExpiryDate' and count(parameter)=0]"
			[Register ("getExpiryDate", "()Ljava/lang/String;", "GetGetExpiryDateHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardStatusInvoker, Dalmevik.Rendaren")] get;
		}

		/// <summary>
		/// Int getter bound to getNumberOfPaymentsLeft with descriptor ()I. As a Java int it can
		/// hold any signed 32-bit value, and the declaration does not restrict it to non-negative
		/// counts.
		/// </summary>
		int NumberOfPaymentsLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardStatus']/method[@name='getNumberOfPaymentsLeft' and count(parameter)=0]"
			[Register ("getNumberOfPaymentsLeft", "()I", "GetGetNumberOfPaymentsLeftHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardStatusInvoker, Dalmevik.Rendaren")] get;
		}

		/// <summary>
		/// Getter bound to getState, which returns DigitalizedCardState as a Java object reference,
		/// as the L...; descriptor shows. The same type is the third argument of
		/// ITokenSyncListener.OnProgressUpdate, so status queries and sync progress share one state
		/// type. NeedsReplenishment, which follows, takes no arguments and returns Z, yet it is a
		/// method rather than a property because its Java name starts with neither get nor is.
		/// </summary>
		global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardStatus']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;", "GetGetStateHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardStatusInvoker, Dalmevik.Rendaren")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='DigitalizedCardStatus']/method[@name='needsReplenishment' and count(parameter)=0]"
		[Register ("needsReplenishment", "()Z", "GetNeedsReplenishmentHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardStatusInvoker, Dalmevik.Rendaren")]
		bool NeedsReplenishment ();
	}
}

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='TokenSyncListener']"
	[Register ("com/dalmevik/mfs/mwsdk/dcm/TokenSyncListener", "", "Com.Dalmevik.Mfs.Mwsdk.Dcm.ITokenSyncListenerInvoker")]
	public interface ITokenSyncListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='TokenSyncListener']/method[@name='onCardDeleted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onCardDeleted", "(Ljava/lang/String;)V", "GetOnCardDeleted_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Dcm.ITokenSyncListenerInvoker, Dalmevik.Rendaren")]
		void OnCardDeleted (string tokenizedCardId);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='TokenSyncListener']/method[@name='onCompleted' and count(parameter)=0]"
		[Register ("onCompleted", "()V", "GetOnCompletedHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.ITokenSyncListenerInvoker, Dalmevik.Rendaren")]
		void OnCompleted ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='TokenSyncListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.TokenSyncError']]"
		[Register ("onError", "(Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncError;)V", "GetOnError_Lcom_dalmevik_mfs_mwsdk_dcm_TokenSyncError_Handler:Com.Dalmevik.Mfs.Mwsdk.Dcm.ITokenSyncListenerInvoker, Dalmevik.Rendaren")]
		void OnError (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncError error);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='TokenSyncListener']/method[@name='onProgressUpdate' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.dcm.TokenSyncStatus'] and parameter[3][@type='com.dalmevik.mfs.mwsdk.dcm.DigitalizedCardState']]"
		[Register ("onProgressUpdate", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncStatus;Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;)V", "GetOnProgressUpdate_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_TokenSyncStatus_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCardState_Handler:Com.Dalmevik.Mfs.Mwsdk.Dcm.ITokenSyncListenerInvoker, Dalmevik.Rendaren")]
		void OnProgressUpdate (string tokenizedCardId, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.TokenSyncStatus tokenSyncStatus, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState digitalizedCardState);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/interface[@name='TokenSyncListener']/method[@name='onStarted' and count(parameter)=0]"
		[Register ("onStarted", "()V", "GetOnStartedHandler:Com.Dalmevik.Mfs.Mwsdk.Dcm.ITokenSyncListenerInvoker, Dalmevik.Rendaren")]
		void OnStarted ();
	}
}
