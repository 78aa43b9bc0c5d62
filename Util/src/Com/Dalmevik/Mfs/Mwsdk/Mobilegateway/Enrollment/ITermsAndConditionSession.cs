using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment {

	// The token of accepted terms and conditions that a digitization hands on.
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.enrollment']/interface[@name='TermsAndConditionSession']"
	[Register ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/TermsAndConditionSession", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditionSessionInvoker")]
	public partial interface ITermsAndConditionSession : IJavaObject, IDisposable, IJavaPeerable {
	}
}
