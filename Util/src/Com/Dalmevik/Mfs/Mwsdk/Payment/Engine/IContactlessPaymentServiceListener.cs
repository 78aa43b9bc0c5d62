using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='ContactlessPaymentServiceListener']"
    [global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/engine/ContactlessPaymentServiceListener", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IContactlessPaymentServiceListenerInvoker")]
    public partial interface IContactlessPaymentServiceListener : global::Android.Runtime.IJavaObject, global::Com.Dalmevik.Mfs.Mwsdk.Payment.IPaymentServiceListener {


        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='ContactlessPaymentServiceListener']/method[@name='onFirstTapCompleted' and count(parameter)=0]"
        [Register ("onFirstTapCompleted", "()V", "GetOnFirstTapCompletedHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IContactlessPaymentServiceListenerInvoker, Dalmevik.Rendaren")]
        void OnFirstTapCompleted ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='ContactlessPaymentServiceListener']/method[@name='onReadyToTap' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.engine.PaymentService']]"
        [Register ("onReadyToTap", "(Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentService;)V", "GetOnReadyToTap_Lcom_dalmevik_mfs_mwsdk_payment_engine_PaymentService_Handler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IContactlessPaymentServiceListenerInvoker, Dalmevik.Rendaren")]
        void OnReadyToTap (global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IPaymentService activatedPaymentService);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='ContactlessPaymentServiceListener']/method[@name='onTransactionCompleted' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.engine.TransactionContext']]"
        [Register ("onTransactionCompleted", "(Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;)V", "GetOnTransactionCompleted_Lcom_dalmevik_mfs_mwsdk_payment_engine_TransactionContext_Handler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IContactlessPaymentServiceListenerInvoker, Dalmevik.Rendaren")]
        void OnTransactionCompleted (global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext ctx);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='ContactlessPaymentServiceListener']/method[@name='onTransactionStarted' and count(parameter)=0]"
        [Register ("onTransactionStarted", "()V", "GetOnTransactionStartedHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IContactlessPaymentServiceListenerInvoker, Dalmevik.Rendaren")]
        void OnTransactionStarted ();

    }
}
