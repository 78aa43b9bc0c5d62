using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTerminalInfo']"
	[Register ("com/dalmevik/mfs/mwsdk/payment/engine/MasterCardTerminalInfo", "", "Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfoInvoker")]
	public partial interface IMasterCardTerminalInfo : IJavaObject {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTerminalInfo']/method[@name='getTerminalTechnology' and count(parameter)=0]"
		TerminalTechnology TerminalTechnology {
			// The Register attribute sits on the getter, not the property, because the Java side
			// only has the method getTerminalTechnology. The JNI name and the return descriptor
			// must match the Java class exactly, or the lookup fails at run time rather than at
			// build time.
			[Register("getTerminalTechnology", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology;", "GetGetTerminalTechnologyHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfoInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTerminalInfo']/method[@name='getTerminalType' and count(parameter)=0]"
		TerminalType TerminalType {
			// The descriptor names the Java TerminalType class, so the managed TerminalType must
			// stay bound to that same Java type. The handler string points at the invoker in the
			// Dalmevik.Rendaren assembly, and renaming either one breaks dispatch.
			[Register("getTerminalType", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;", "GetGetTerminalTypeHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfoInvoker, Dalmevik.Rendaren")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTerminalInfo']/method[@name='get2TapSupported' and count(parameter)=0]"
		[Register ("get2TapSupported", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/TwoTapSupported;", "GetGet2TapSupportedHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfoInvoker, Dalmevik.Rendaren")]
		TwoTapSupported Get2TapSupported ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTerminalInfo']/method[@name='getCdol' and count(parameter)=0]"
		[Register ("getCdol", "()[B", "GetGetCdolHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfoInvoker, Dalmevik.Rendaren")]
		byte[] GetCdol ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTerminalInfo']/method[@name='getcdcvmSupported' and count(parameter)=0]"
		[Register ("getcdcvmSupported", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/CdcvmSupported;", "GetGetcdcvmSupportedHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfoInvoker, Dalmevik.Rendaren")]
		CdcvmSupported GetcdcvmSupported ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/interface[@name='MasterCardTerminalInfo']/method[@name='getpdol' and count(parameter)=0]"
		[Register ("getpdol", "()[B", "GetGetpdolHandler:Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfoInvoker, Dalmevik.Rendaren")]
		byte[] Getpdol ();

	}
}
