/*
 * Managed counterpart of the Java ThreeDSecure class, exposing its three int result-code fields as
 * constants tied to their Java field names through Register. Being C# constants, their values are
 * copied into calling code when it is compiled.
 */
using System;
using Android.Runtime;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.enrollment']/class[@name='ThreeDSecure']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/ThreeDSecure", DoNotGenerateAcw=true)]
	public abstract class ThreeDSecure : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.enrollment']/class[@name='ThreeDSecure']/field[@name='RESULT_CODE_AUTHENTICATION_FAILED']"
		[Register ("RESULT_CODE_AUTHENTICATION_FAILED")]
		public const int ResultCodeAuthenticationFailed = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.enrollment']/class[@name='ThreeDSecure']/field[@name='RESULT_CODE_SESSION_NOT_FOUND']"
		[Register ("RESULT_CODE_SESSION_NOT_FOUND")]
		public const int ResultCodeSessionNotFound = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.enrollment']/class[@name='ThreeDSecure']/field[@name='RESULT_CODE_SUCCESS']"
		[Register ("RESULT_CODE_SUCCESS")]
		public const int ResultCodeSuccess = (int) 0;

		/// <summary>
		/// The internal constructor stops code in other assemblies from deriving from this abstract
		/// class, while subclasses inside this assembly, such as ThreeDSecureConsts, remain
		/// possible.
		/// </summary>
		internal ThreeDSecure () {}
	}
}
