/*
 * Abstract subclass tied to the same Java class as ThreeDSecure, with only a private constructor,
 * so nothing can instantiate or derive from it.
 */
using Android.Runtime;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.enrollment']/class[@name='ThreeDSecure']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/ThreeDSecure", DoNotGenerateAcw=true)]
	public abstract class ThreeDSecureConsts : global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ThreeDSecure {

		private ThreeDSecureConsts () {}

	}
}
