using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Verification.Peers {

	// The verifier interface util/h/xy/bi/a, as its peers implement it.
	// Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.bi']/interface[@name='a']"
	[Register ("util/h/xy/bi/a", "", "Util.Verification.Peers.IAInvoker")]
	public partial interface IA : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The verifier's one Java method. A peer that binds it under another managed name (the
		/// verification invoker calls it Invoke) gets this call through JNI on its own class.
		/// </summary>
		[Register ("ˋ", "(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;[Ljava/lang/Object;)Ljava/lang/Object;", "Getˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_Handler:Util.Verification.Peers.IAInvoker, Dalmevik.Rendaren")]
		unsafe global::Java.Lang.Object Verify (global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod p0, params global::Java.Lang.Object[] p1)
		{
			IntPtr local_class = JNIEnv.GetObjectClass (Handle);
			IntPtr id = JNIEnv.GetMethodID (local_class, "ˋ", "(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;[Ljava/lang/Object;)Ljava/lang/Object;");
			IntPtr native_p1 = JNIEnv.NewArray<global::Java.Lang.Object> (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
