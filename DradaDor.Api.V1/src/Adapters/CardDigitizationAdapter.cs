/*
 * Builds the card digitization request DTO from the model, turning the wallet enum into its API
 * string and copying the nonce, its signature and the certificates. A null model gives null.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Api.V1.Adapters
{
    public class CardDigitizationAdapter : AdapterPostBase<CardDigitizationDto, CardDigitization>
    {
        public override CardDigitizationDto Adapt(CardDigitization model)
        {
            if (model == null)
                return null;

            return new CardDigitizationDto
            {
                Wallet = WalletToString(model.Wallet),
                Nonce = model.Nonce,
                NonceSignature = model.NonceSignature,
                WspCertificates = model.WspCertificates,
            };
        }

        /// <summary>
        /// Each supported wallet maps to a fixed snake_case string. Any other value, including an
        /// enum value not listed here, yields null.
        /// </summary>
        private string WalletToString(ContactLessPayment contactLessPayment)
        {
            switch (contactLessPayment)
            {
                case ContactLessPayment.VeltalixPay:
                    return "veltalix_pay";

                case ContactLessPayment.GooglePay:
                    return "google_pay";

                case ContactLessPayment.ApplePay:
                    return "apple_pay";

                case ContactLessPayment.SamsungPay:
                    return "samsung_pay";

                case ContactLessPayment.EmvQRCode:
                    return "emv_qr_code";

                default:
                    return null;
            }
        }
    }
}
