using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='QRCodePaymentServiceListener']"
    [global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/engine/QRCodePaymentServiceListener", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IQRCodePaymentServiceListenerInvoker")]
    public partial interface IQRCodePaymentServiceListener : global::Android.Runtime.IJavaObject, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener {


        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='QRCodePaymentServiceListener']/method[@name='onDataReadyForPayment' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.engine.PaymentService'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.payment.engine.TransactionContext']]"
        [Register ("onDataReadyForPayment", "(Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentService;Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;)V", "GetOnDataReadyForPayment_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_Handler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IQRCodePaymentServiceListenerInvoker, Dalmevik.Rendaren")]
        void OnDataReadyForPayment (global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService activatedPaymentService, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext ctx);

    }
}
