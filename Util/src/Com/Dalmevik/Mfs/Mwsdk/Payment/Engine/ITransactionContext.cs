/*
 * Binds the Java TransactionContext that payment listeners receive, such as the ctx argument of
 * OnTransactionCompleted and OnDataReadyForPayment; IMasterCardTransactionContext extends it.
 * Properties read the Aid, amount, card status, scheme and type. The methods return raw byte
 * arrays for currency, amount and date. Wipe is the only member returning void, and all members
 * dispatch through ITransactionContextInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='TransactionContext']"
	[Register ("com/dalmevik/mfs/mwsdk/payment/engine/TransactionContext", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContextInvoker")]
	public partial interface ITransactionContext : IJavaObject {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='TransactionContext']/method[@name='getAid' and count(parameter)=0]"
		string Aid {
			// The ()Ljava/lang/String; descriptor marshals the Java string to a C# string, and a
			// Java null arrives as null.
			[Register("getAid", "()Ljava/lang/String;", "GetGetAidHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContextInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='TransactionContext']/method[@name='getAmount' and count(parameter)=0]"
		double Amount {
			// GetRawAmount is a separate Java call that returns a byte array. The double and byte
			// forms come from different getters and are not converted into each other here.
			[Register("getAmount", "()D", "GetGetAmountHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContextInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='TransactionContext']/method[@name='getDigitalizedCardStatus' and count(parameter)=0]"
		global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardStatus DigitalizedCardStatus {
			// The return type is in the dcm package, not payment/engine, so the managed type comes
			// from Com.Dalmevik.Mfs.Mwsdk.Dcm.
			[Register("getDigitalizedCardStatus", "()Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardStatus;", "GetGetDigitalizedCardStatusHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContextInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='TransactionContext']/method[@name='getScheme' and count(parameter)=0]"
		CardScheme Scheme {
			// Because IMasterCardTransactionContext extends this interface, any object
			// implementing it also answers Scheme through this getScheme binding.
			[Register("getScheme", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/CardScheme;", "GetGetSchemeHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContextInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='TransactionContext']/method[@name='getTrxType' and count(parameter)=0]"
		sbyte TrxType {
			// The ()B descriptor is a signed Java byte, so it binds to sbyte with a range of -128
			// to 127. A raw value of 0x80 reads as -128, and masking with & 0xFF gives 128 as an
			// unsigned number.
			[Register("getTrxType", "()B", "GetGetTrxTypeHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContextInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='TransactionContext']/method[@name='getCurrencyCode' and count(parameter)=0]"
		[Register ("getCurrencyCode", "()[B", "GetGetCurrencyCodeHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContextInvoker, Dalmevik.Rendaren")]
		byte[] GetCurrencyCode ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='TransactionContext']/method[@name='getRawAmount' and count(parameter)=0]"
		[Register ("getRawAmount", "()[B", "GetGetRawAmountHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContextInvoker, Dalmevik.Rendaren")]
		byte[] GetRawAmount ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='TransactionContext']/method[@name='getTrxDate' and count(parameter)=0]"
		[Register ("getTrxDate", "()[B", "GetGetTrxDateHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContextInvoker, Dalmevik.Rendaren")]
		byte[] GetTrxDate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='TransactionContext']/method[@name='wipe' and count(parameter)=0]"
		[Register ("wipe", "()V", "GetWipeHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContextInvoker, Dalmevik.Rendaren")]
		void Wipe ();

	}
}
