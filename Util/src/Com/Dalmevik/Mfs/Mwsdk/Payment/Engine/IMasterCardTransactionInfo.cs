/*
 * Exposes read-only MasterCard transaction details held by a Java object, reached through
 * IMasterCardTransactionContext.TransactionInfo. Each member is a getter whose Register attribute
 * binds it to a Java method name and JNI signature, and calls are dispatched through
 * IMasterCardTransactionInfoInvoker. Results whose descriptors start with L are wrapped as managed
 * bindings, while Z and D results cross JNI as plain values.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTransactionInfo']"
	[Register ("com/dalmevik/mfs/mwsdk/payment/engine/MasterCardTransactionInfo", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTransactionInfoInvoker")]
	public partial interface IMasterCardTransactionInfo : IJavaObject {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTransactionInfo']/method[@name='getConditionsofUse' and count(parameter)=0]"
		TransactionConditions ConditionsofUse {
			// The Java getter is named getConditionsofUse with a lower-case "of". The Register
			// string must keep that exact spelling, or the method lookup at run time fails.
			[Register("getConditionsofUse", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionConditions;", "GetGetConditionsofUseHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTransactionInfoInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTransactionInfo']/method[@name='getExpectedUserActionOnPOI' and count(parameter)=0]"
		UserActionOnPoi ExpectedUserActionOnPOI {
			// The managed property says POI and its type says Poi. Only the strings in the
			// descriptor and getter name matter to JNI, and the managed casing does not.
			[Register("getExpectedUserActionOnPOI", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/UserActionOnPoi;", "GetGetExpectedUserActionOnPOIHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTransactionInfoInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTransactionInfo']/method[@name='hasTerminalRequestedCdCvm' and count(parameter)=0]"
		bool HasTerminalRequestedCdCvm {
			// The Java method uses a "has" prefix instead of "get", and ()Z is a Java boolean. The
			// Register name must keep the hasTerminalRequestedCdCvm form.
			[Register("hasTerminalRequestedCdCvm", "()Z", "GetHasTerminalRequestedCdCvmHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTransactionInfoInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTransactionInfo']/method[@name='isAlternateAID' and count(parameter)=0]"
		bool IsAlternateAID {
			// The "is" prefix is Java's boolean getter form. The binding keeps it in the managed
			// name IsAlternateAID.
			[Register("isAlternateAID", "()Z", "GetIsAlternateAIDHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTransactionInfoInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTransactionInfo']/method[@name='getOtherAmount' and count(parameter)=0]"
		double OtherAmount {
			// ()D is a Java double, passed to C# as a double with no conversion. It is binary
			// floating point, so a value such as 0.1 is not held exactly.
			[Register("getOtherAmount", "()D", "GetGetOtherAmountHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTransactionInfoInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTransactionInfo']/method[@name='getPurpose' and count(parameter)=0]"
		TransactionPurpose Purpose {
			// The descriptor returns a Java reference type, so the result can be null if the Java
			// side returns null.
			[Register("getPurpose", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionPurpose;", "GetGetPurposeHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTransactionInfoInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTransactionInfo']/method[@name='getTransactionRange' and count(parameter)=0]"
		TransactionRange TransactionRange {
			// Every member of this interface is a get-only property, so an implementation only
			// supplies values and has no setters or callbacks to honor.
			[Register ("getTransactionRange", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionRange;", "GetGetTransactionRangeHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTransactionInfoInvoker, Dalmevik.Rendaren")]
			get;
		}

	}
}
