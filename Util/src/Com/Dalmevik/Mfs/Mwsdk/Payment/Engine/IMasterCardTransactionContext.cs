/*
 * Declares the managed view of a Java transaction context that adds MasterCard-specific data on
 * top of ITransactionContext, so the inherited members such as Aid and Amount are also available.
 * Each getter is bound by its Register attribute to a Java method name and JNI signature, and
 * calls go through IMasterCardTransactionContextInvoker in Dalmevik.Rendaren. TerminalInfo and
 * TransactionInfo return the two companion interfaces, so a caller goes from the context to those
 * objects to read terminal and transaction details.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTransactionContext']"
	[Register ("com/dalmevik/mfs/mwsdk/payment/engine/MasterCardTransactionContext", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTransactionContextInvoker")]
	public partial interface IMasterCardTransactionContext : ITransactionContext {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTransactionContext']/method[@name='getRichTrxType' and count(parameter)=0]"
		TransactionType RichTrxType {
			// RichTrxType calls getRichTrxType and returns a TransactionType object. The inherited
			// TrxType calls a different Java getter, getTrxType, and returns a raw sbyte.
			[Register("getRichTrxType", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionType;", "GetGetRichTrxTypeHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTransactionContextInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTransactionContext']/method[@name='getTerminalInfo' and count(parameter)=0]"
		IMasterCardTerminalInfo TerminalInfo {
			// The return descriptor names MasterCardTerminalInfo. It must match the Register name
			// on IMasterCardTerminalInfo so the returned Java object is wrapped as that managed
			// interface.
			[Register("getTerminalInfo", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/MasterCardTerminalInfo;", "GetGetTerminalInfoHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTransactionContextInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTransactionContext']/method[@name='getTransactionInfo' and count(parameter)=0]"
		IMasterCardTransactionInfo TransactionInfo {
			// This follows the same pairing as TerminalInfo: the descriptor and
			// IMasterCardTransactionInfo's Register name must change together.
			[Register("getTransactionInfo", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/MasterCardTransactionInfo;", "GetGetTransactionInfoHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTransactionContextInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTransactionContext']/method[@name='getTransactionOutcome' and count(parameter)=0]"
		Outcome TransactionOutcome {
			// Outcome comes back as a Java reference type, and the property has only a getter, so
			// the outcome can be read through this interface but not set.
			[Register("getTransactionOutcome", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/Outcome;", "GetGetTransactionOutcomeHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTransactionContextInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTransactionContext']/method[@name='getTransactionId' and count(parameter)=0]"
		[Register ("getTransactionId", "()[B", "GetGetTransactionIdHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTransactionContextInvoker, Dalmevik.Rendaren")]
		byte[] GetTransactionId ();

	}
}
