/*
 * Binds the Java RemotePaymentOutputData returned by IPaymentService.RemotePaymentData. Getters
 * read the cryptogram type, the Dpan values, PAR and track data, and GetCryptogramData returns the
 * cryptogram as bytes. Each call goes through IRemotePaymentOutputDataInvoker using the Java name
 * and JNI signature in its Register attribute. Wipe is registered as ()V, like the methods of the
 * same name on ITransactionContext and IQRCodeData.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.remote']/interface[@name='RemotePaymentOutputData']"
	[Register ("com/dalmevik/mfs/mwsdk/payment/engine/remote/RemotePaymentOutputData", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote.IRemotePaymentOutputDataInvoker")]
	public partial interface IRemotePaymentOutputData : IJavaObject {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.remote']/interface[@name='RemotePaymentOutputData']/method[@name='getCryptogramDataType' and count(parameter)=0]"
		CryptogramDataType CryptogramDataType {
			// The property and its type share the name CryptogramDataType. The descriptor shows
			// the type lives in the engine package, not in remote.
			[Register("getCryptogramDataType", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/CryptogramDataType;", "GetGetCryptogramDataTypeHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote.IRemotePaymentOutputDataInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.remote']/interface[@name='RemotePaymentOutputData']/method[@name='getDpan' and count(parameter)=0]"
		string Dpan {
			// Dpan, DpanExpirationDate and DpanSequenceNumber are three separate JNI calls, so
			// reading all three makes three round trips to the Java object.
			[Register("getDpan", "()Ljava/lang/String;", "GetGetDpanHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote.IRemotePaymentOutputDataInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.remote']/interface[@name='RemotePaymentOutputData']/method[@name='getDpanExpirationDate' and count(parameter)=0]"
		global::Java.Util.Date DpanExpirationDate {
			// Java.Util.Date is the wrapped Java date class, not System.DateTime. Converting it
			// means reading its Time value, which counts milliseconds since the Unix epoch.
			[Register("getDpanExpirationDate", "()Ljava/util/Date;", "GetGetDpanExpirationDateHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote.IRemotePaymentOutputDataInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.remote']/interface[@name='RemotePaymentOutputData']/method[@name='getDpanSequenceNumber' and count(parameter)=0]"
		int DpanSequenceNumber {
			[Register("getDpanSequenceNumber", "()I", "GetGetDpanSequenceNumberHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote.IRemotePaymentOutputDataInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.remote']/interface[@name='RemotePaymentOutputData']/method[@name='getPAR' and count(parameter)=0]"
		string PAR {
			// PAR keeps the all-capital form of the Java getter getPAR. JNI lookup is
			// case-sensitive, so the Register name must match that case exactly.
			[Register("getPAR", "()Ljava/lang/String;", "GetGetPARHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote.IRemotePaymentOutputDataInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.remote']/interface[@name='RemotePaymentOutputData']/method[@name='getTrack2EquvalentData' and count(parameter)=0]"
		string Track2EquvalentData {
			// The Register name must stay getTrack2EquvalentData exactly as spelled, because the
			// runtime resolves the Java method by this string.
			[Register("getTrack2EquvalentData", "()Ljava/lang/String;", "GetGetTrack2EquvalentDataHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote.IRemotePaymentOutputDataInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.remote']/interface[@name='RemotePaymentOutputData']/method[@name='getCryptogramData' and count(parameter)=0]"
		[Register ("getCryptogramData", "()[B", "GetGetCryptogramDataHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote.IRemotePaymentOutputDataInvoker, Dalmevik.Rendaren")]
		byte[] GetCryptogramData ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.remote']/interface[@name='RemotePaymentOutputData']/method[@name='wipe' and count(parameter)=0]"
		[Register ("wipe", "()V", "GetWipeHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote.IRemotePaymentOutputDataInvoker, Dalmevik.Rendaren")]
		void Wipe ();

	}
}
