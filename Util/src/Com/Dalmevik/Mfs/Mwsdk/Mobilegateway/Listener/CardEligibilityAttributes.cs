/*
 * Carries the result of a card-eligibility check as event data. ErrorEventArgs holds one error,
 * and SuccessEventArgs holds terms and conditions together with issuer data. Both set their values
 * once in the constructor and expose them read-only.
 */
using System;

using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener
{
	public class ErrorEventArgs : EventArgs
	{
		private IMobileGatewayError error;

		public ErrorEventArgs(IMobileGatewayError error)
		{
			this.error = error;
		}

		public IMobileGatewayError Error {
			get { return error; }
		}
	}

	public class SuccessEventArgs : EventArgs
	{
		private ITermsAndConditions termsAndConditions;
		private IIssuerData issuerData;

		/// <summary>
		/// Neither argument is checked, so either property can return null.
		/// </summary>
		public SuccessEventArgs(ITermsAndConditions termsAndConditions, IIssuerData issuerData)
		{
			this.termsAndConditions = termsAndConditions;
			this.issuerData = issuerData;
		}

		public ITermsAndConditions TermsAndConditions {
			get { return termsAndConditions; }
		}

		public IIssuerData IssuerData {
			get { return issuerData; }
		}
	}
}
