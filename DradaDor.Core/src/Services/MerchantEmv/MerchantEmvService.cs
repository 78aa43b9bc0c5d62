/*
 * Passes a card class, card reference and parsed merchant EMV QR code to the API's QR transaction
 * request and returns its transaction result unchanged. RequestIdentityValidationAsync makes no
 * identity call of its own.
 */
using DradaDor.Api.V1.MerchantEmv;
using DradaDor.Models.Payment.MerchantEmvQrCode;
using System.Threading;
using System.Threading.Tasks;
using IMerchantEmvApi = DradaDor.Api.V1.MerchantEmv.IMerchantEmvApi;

namespace DradaDor.Core.Services.MerchantEmv
{
	public class MerchantEmvService : IMerchantEmvService
	{
		private readonly IMerchantEmvApi _merchantEmvApi;

		public MerchantEmvService(IMerchantEmvApi merchantEmvApi)
		{
			_merchantEmvApi = merchantEmvApi;
		}

		public Task<MerchantEmvTransactionResult> RequestIdentityValidationAsync(
			string cardClass, string cardReference, EmvQrCode merchantEmvQrCode, CancellationToken cancellationToken)
		{
			return _merchantEmvApi.SendQrTransactionRequestAsync(cardClass, cardReference, merchantEmvQrCode, cancellationToken);
		}
	}
}
