/*
 * Declares the managed view of the Java Tap and Pay client interface, so that .NET code can call
 * it through Android's Java interop. A call on a value of this interface type reaches the Java
 * object through the invoker type named in the attributes. That invoker finds each Java method
 * from the name and JNI signature given in the member's Register attribute. Queries return an
 * Android.Gms.Tasks.Task that completes later instead of the answer itself, so callers attach
 * listeners or wait, then cast the task's result. The void members that take an Activity return
 * nothing, so any outcome reaches the app by some route other than a return value.
 */
using Android.Runtime;

namespace Com.Google.Android.Gms.Tapandpay {

	/// <summary>
	/// Binds this interface to the Java type com/google/android/gms/tapandpay/TapAndPayClient. The
	/// empty second argument is the signature slot, which is left blank for a type. The third
	/// argument names ITapAndPayClientInvoker, the class used to wrap a Java object implementing
	/// this interface when it is handed to managed code. Because these names are plain strings, a
	/// typo or rename here fails at runtime during type lookup rather than at compile time.
	/// Extending IHasApiKey means every implementation must also supply that interface's members.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/tapandpay/TapAndPayClient", "", "Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker")]
	public interface ITapAndPayClient : global::Android.Gms.Common.Apis.IHasApiKey {

		/// <summary>
		/// Getter-only, because Java getActiveWalletId takes no arguments: the "()" in the
		/// descriptor is an empty parameter list. The descriptor's return type
		/// Lcom/google/android/gms/tasks/Task; means that reading this property yields a pending
		/// Task, not the wallet id; the id is the task's result once the task completes. The
		/// connector string points at GetGetActiveWalletIdHandler on ITapAndPayClientInvoker in the
		/// Google.TapAndPay assembly. If that handler is renamed or moved, the registration no
		/// longer resolves.
		/// </summary>
		global::Android.Gms.Tasks.Task ActiveWalletId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='getActiveWalletId' and count(parameter)=0]"
			[Register ("getActiveWalletId", "()Lcom/google/android/gms/tasks/Task;", "GetGetActiveWalletIdHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, Google.TapAndPay")]
			get;
		}

		/// <summary>
		/// Maps to Java getEnvironment with the same no-argument, Task-returning shape, so the
		/// environment value arrives only as the completed task's result. The Java "get" prefix is
		/// dropped in the managed name, but the Register attribute must keep the exact Java name
		/// and descriptor for the lookup to match. Because the property is called Environment, code
		/// inside an implementing class that means System.Environment has to qualify it fully.
		/// </summary>
		global::Android.Gms.Tasks.Task Environment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='getEnvironment' and count(parameter)=0]"
			[Register ("getEnvironment", "()Lcom/google/android/gms/tasks/Task;", "GetGetEnvironmentHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, Google.TapAndPay")]
			get;
		}

		/// <summary>
		/// Follows the same pattern for Java getStableHardwareId: no parameters, and a Task whose
		/// result carries the identifier. The managed return type must stay compatible with the
		/// Java return type in the descriptor, otherwise the interop call cannot be matched. The
		/// property has no setter, since the Java interface exposes only the getter named here. Its
		/// handler, GetGetStableHardwareIdHandler, must exist on the invoker type under exactly
		/// that name.
		/// </summary>
		global::Android.Gms.Tasks.Task StableHardwareId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='getStableHardwareId' and count(parameter)=0]"
			[Register ("getStableHardwareId", "()Lcom/google/android/gms/tasks/Task;", "GetGetStableHardwareIdHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, Google.TapAndPay")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='createWallet' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int']]"
		[Register ("createWallet", "(Landroid/app/Activity;I)V", "GetCreateWallet_Landroid_app_Activity_IHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, Google.TapAndPay")]
		void CreateWallet (global::Android.App.Activity p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='getLinkingToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLinkingToken", "(Ljava/lang/String;)Lcom/google/android/gms/tasks/Task;", "GetGetLinkingToken_Ljava_lang_String_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, Google.TapAndPay")]
		global::Android.Gms.Tasks.Task GetLinkingToken (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='getTokenStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("getTokenStatus", "(ILjava/lang/String;)Lcom/google/android/gms/tasks/Task;", "GetGetTokenStatus_ILjava_lang_String_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, Google.TapAndPay")]
		global::Android.Gms.Tasks.Task GetTokenStatus (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='listTokens' and count(parameter)=0]"
		[Register ("listTokens", "()Lcom/google/android/gms/tasks/Task;", "GetListTokensHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, Google.TapAndPay")]
		global::Android.Gms.Tasks.Task ListTokens ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='pushTokenize' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.android.gms.tapandpay.issuer.PushTokenizeRequest'] and parameter[3][@type='int']]"
		[Register ("pushTokenize", "(Landroid/app/Activity;Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest;I)V", "GetPushTokenize_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_IHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, Google.TapAndPay")]
		void PushTokenize (global::Android.App.Activity p0, global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='registerDataChangedListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.TapAndPay.DataChangedListener']]"
		[Register ("registerDataChangedListener", "(Lcom/google/android/gms/tapandpay/TapAndPay$DataChangedListener;)Lcom/google/android/gms/tasks/Task;", "GetRegisterDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, Google.TapAndPay")]
		global::Android.Gms.Tasks.Task RegisterDataChangedListener (global::Com.Google.Android.Gms.Tapandpay.TapAndPay.IDataChangedListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='removeDataChangedListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.TapAndPay.DataChangedListener']]"
		[Register ("removeDataChangedListener", "(Lcom/google/android/gms/tapandpay/TapAndPay$DataChangedListener;)Lcom/google/android/gms/tasks/Task;", "GetRemoveDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, Google.TapAndPay")]
		global::Android.Gms.Tasks.Task RemoveDataChangedListener (global::Com.Google.Android.Gms.Tapandpay.TapAndPay.IDataChangedListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='requestDeleteToken' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("requestDeleteToken", "(Landroid/app/Activity;Ljava/lang/String;II)V", "GetRequestDeleteToken_Landroid_app_Activity_Ljava_lang_String_IIHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, Google.TapAndPay")]
		void RequestDeleteToken (global::Android.App.Activity p0, string p1, int p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='requestSelectToken' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("requestSelectToken", "(Landroid/app/Activity;Ljava/lang/String;II)V", "GetRequestSelectToken_Landroid_app_Activity_Ljava_lang_String_IIHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, Google.TapAndPay")]
		void RequestSelectToken (global::Android.App.Activity p0, string p1, int p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='tokenize' and count(parameter)=6 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("tokenize", "(Landroid/app/Activity;Ljava/lang/String;ILjava/lang/String;II)V", "GetTokenize_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_IIHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, Google.TapAndPay")]
		void Tokenize (global::Android.App.Activity p0, string p1, int p2, string p3, int p4, int p5);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='zza' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.issuer.CreatePushTokenizeSessionRequest']]"
		[Register ("zza", "(Lcom/google/android/gms/tapandpay/issuer/CreatePushTokenizeSessionRequest;)Lcom/google/android/gms/tasks/Task;", "GetZza_Lcom_google_android_gms_tapandpay_issuer_CreatePushTokenizeSessionRequest_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, Google.TapAndPay")]
		global::Android.Gms.Tasks.Task Zza (global::Com.Google.Android.Gms.Tapandpay.Issuer.CreatePushTokenizeSessionRequest p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='zzb' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("zzb", "(Ljava/lang/String;)Lcom/google/android/gms/tasks/Task;", "GetZzb_Ljava_lang_String_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, Google.TapAndPay")]
		global::Android.Gms.Tasks.Task Zzb (string p0);

	}
}
