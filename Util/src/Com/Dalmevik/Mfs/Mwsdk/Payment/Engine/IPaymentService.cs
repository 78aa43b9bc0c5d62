using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='PaymentService']"
	[Register ("com/dalmevik/mfs/mwsdk/payment/engine/PaymentService", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentServiceInvoker")]
	public partial interface IPaymentService : IJavaObject {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='PaymentService']/method[@name='getAdditionalData' and count(parameter)=0]"
		global::System.Collections.Generic.IDictionary<string, string> AdditionalData {
			// The "()Ljava/util/Map;" descriptor is surfaced as IDictionary<string,string>. The
			// entries come from a Java Map, so the string key and value types are assumed by this
			// binding and are not checked by the JNI signature.
			[Register("getAdditionalData", "()Ljava/util/Map;", "GetGetAdditionalDataHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentServiceInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='PaymentService']/method[@name='isActivated' and count(parameter)=0]"
		bool IsActivated {
			// IsActivated maps to the Java isActivated and returns a JNI boolean. It is a live
			// call on every read, because each get goes through JNI.
			[Register("isActivated", "()Z", "GetIsActivatedHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentServiceInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='PaymentService']/method[@name='getPaymentServiceListener' and count(parameter)=0]"
		IPaymentServiceListener PaymentServiceListener {
			// The return descriptor is in the package com/dalmevik/mfs/mwsdk/payment, not
			// payment/engine. Moving IPaymentServiceListener's Java binding to another package
			// would break this signature.
			[Register("getPaymentServiceListener", "()Lcom/dalmevik/mfs/mwsdk/payment/PaymentServiceListener;", "GetGetPaymentServiceListenerHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentServiceInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='PaymentService']/method[@name='getQRCodeData' and count(parameter)=0]"
		global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeData QRCodeData {
			// This getter returns the QRCodeData object from the qrcode sub-package. That
			// interface has its own wipe method for clearing its buffers.
			[Register("getQRCodeData", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/qrcode/QRCodeData;", "GetGetQRCodeDataHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentServiceInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='PaymentService']/method[@name='getRemotePaymentData' and count(parameter)=0]"
		global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote.IRemotePaymentOutputData RemotePaymentData {
			// This getter returns RemotePaymentOutputData from the remote sub-package. That
			// interface also carries a wipe method for its cryptogram data.
			[Register("getRemotePaymentData", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/remote/RemotePaymentOutputData;", "GetGetRemotePaymentDataHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentServiceInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='PaymentService']/method[@name='getTransactionContext' and count(parameter)=0]"
		ITransactionContext TransactionContext {
			// This getter returns the base TransactionContext type. A scheme-specific context such
			// as MasterCardTransactionContext derives from it, and reaching those members needs a
			// Java-side cast such as JavaCast, not a plain C# cast.
			[Register("getTransactionContext", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;", "GetGetTransactionContextHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentServiceInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='PaymentService']/method[@name='getType' and count(parameter)=0]"
		global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType Type {
			// PaymentType comes from the dcm package, not payment/engine, as the descriptor path
			// shows.
			[Register("getType", "()Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;", "GetGetTypeHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentServiceInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='PaymentService']/method[@name='getCHVerifier' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.CHVerificationMethod']]"
		[Register ("getCHVerifier", "(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;)Ljava/lang/Object;", "GetGetCHVerifier_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_Handler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentServiceInvoker, Dalmevik.Rendaren")]
		Java.Lang.Object GetCHVerifier (global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod cvm);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='PaymentService']/method[@name='setCVMResetTimeoutListener' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.CVMResetTimeoutListener']]"
		[Register ("setCVMResetTimeoutListener", "(Lcom/dalmevik/mfs/mwsdk/payment/CVMResetTimeoutListener;)V", "GetSetCVMResetTimeoutListener_Lcom_dalmevik_mfs_mwsdk_payment_CVMResetTimeoutListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentServiceInvoker, Dalmevik.Rendaren")]
		void SetCVMResetTimeoutListener (global::Com.Dalmevik.Mfs.Mwsdk.Payment.ICVMResetTimeoutListener cvmResetTimeoutListener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='PaymentService']/method[@name='setData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("setData", "(Ljava/lang/String;[B)V", "GetSetData_Ljava_lang_String_arrayBHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentServiceInvoker, Dalmevik.Rendaren")]
		void SetData (string path, byte[] value);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='PaymentService']/method[@name='setPPSEFci' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setPPSEFci", "([B)Z", "GetSetPPSEFci_arrayBHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentServiceInvoker, Dalmevik.Rendaren")]
		bool SetPPSEFci (byte[] tlv);

	}
}
