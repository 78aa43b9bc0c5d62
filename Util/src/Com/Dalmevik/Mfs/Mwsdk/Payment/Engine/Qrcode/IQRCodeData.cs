using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.qrcode']/interface[@name='QRCodeData']"
	[Register ("com/dalmevik/mfs/mwsdk/payment/engine/qrcode/QRCodeData", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeDataInvoker")]
	public partial interface IQRCodeData : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.qrcode']/interface[@name='QRCodeData']/method[@name='getCID' and count(parameter)=0]"
		[Register ("getCID", "()[B", "GetGetCIDHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeDataInvoker, Dalmevik.Rendaren")]
		byte[] GetCID ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.qrcode']/interface[@name='QRCodeData']/method[@name='getCardAliasAid' and count(parameter)=0]"
		[Register ("getCardAliasAid", "()[B", "GetGetCardAliasAidHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeDataInvoker, Dalmevik.Rendaren")]
		byte[] GetCardAliasAid ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.qrcode']/interface[@name='QRCodeData']/method[@name='getCardAliasAppTemplate' and count(parameter)=0]"
		[Register ("getCardAliasAppTemplate", "()[B", "GetGetCardAliasAppTemplateHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeDataInvoker, Dalmevik.Rendaren")]
		byte[] GetCardAliasAppTemplate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.qrcode']/interface[@name='QRCodeData']/method[@name='getCardMainAid' and count(parameter)=0]"
		[Register ("getCardMainAid", "()[B", "GetGetCardMainAidHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeDataInvoker, Dalmevik.Rendaren")]
		byte[] GetCardMainAid ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.qrcode']/interface[@name='QRCodeData']/method[@name='getCardMainAppTemplate' and count(parameter)=0]"
		[Register ("getCardMainAppTemplate", "()[B", "GetGetCardMainAppTemplateHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeDataInvoker, Dalmevik.Rendaren")]
		byte[] GetCardMainAppTemplate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.qrcode']/interface[@name='QRCodeData']/method[@name='getChipDataField' and count(parameter)=0]"
		[Register ("getChipDataField", "()[B", "GetGetChipDataFieldHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeDataInvoker, Dalmevik.Rendaren")]
		byte[] GetChipDataField ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.qrcode']/interface[@name='QRCodeData']/method[@name='getCommonDataTemplate' and count(parameter)=0]"
		[Register ("getCommonDataTemplate", "()[B", "GetGetCommonDataTemplateHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeDataInvoker, Dalmevik.Rendaren")]
		byte[] GetCommonDataTemplate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.qrcode']/interface[@name='QRCodeData']/method[@name='getCondensedPaymentData' and count(parameter)=0]"
		[Register ("getCondensedPaymentData", "()[B", "GetGetCondensedPaymentDataHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeDataInvoker, Dalmevik.Rendaren")]
		byte[] GetCondensedPaymentData ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.qrcode']/interface[@name='QRCodeData']/method[@name='getQrcBuffer' and count(parameter)=0]"
		[Register ("getQrcBuffer", "()[B", "GetGetQrcBufferHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeDataInvoker, Dalmevik.Rendaren")]
		byte[] GetQrcBuffer ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.qrcode']/interface[@name='QRCodeData']/method[@name='getStatusWord' and count(parameter)=0]"
		[Register ("getStatusWord", "()[B", "GetGetStatusWordHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeDataInvoker, Dalmevik.Rendaren")]
		byte[] GetStatusWord ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.qrcode']/interface[@name='QRCodeData']/method[@name='getTransactionId' and count(parameter)=0]"
		[Register ("getTransactionId", "()[B", "GetGetTransactionIdHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeDataInvoker, Dalmevik.Rendaren")]
		byte[] GetTransactionId ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine.qrcode']/interface[@name='QRCodeData']/method[@name='wipe' and count(parameter)=0]"
		[Register ("wipe", "()V", "GetWipeHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeDataInvoker, Dalmevik.Rendaren")]
		void Wipe ();

	}
}
