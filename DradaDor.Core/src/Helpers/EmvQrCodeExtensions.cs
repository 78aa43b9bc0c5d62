/*
 * Turns an EmvQrCode into display and log strings: a transaction timestamp, the amount in the
 * current culture, and a one-line diagnostic summary. Each method returns an empty string for a
 * null code.
 */
using System;
using System.Globalization;
using System.Text;
using DradaDor.Localization;
using DradaDor.Models.Payment.MerchantEmvQrCode;

namespace DradaDor.Core.Helpers
{
    public static class EmvQrCodeExtensions
    {
        /// <summary>
        /// Builds transaction information from Emv
        /// </summary>
        /// <returns>
        /// transation ifnormation
        /// </returns>
        /// <param name="qrCode">EmvQrCode</param>
        public static string ToTransactionInformation(this EmvQrCode qrCode)
        {
            if (qrCode == null)
            {
                return string.Empty;
            }

            // Using stringbuilder because could have multiple info probably (ex : date + sender card)
            var sb = new StringBuilder();

            // The text is built from the device's current local date and time; apart from the null
            // check, none of the QR code's own data is read.
            var now = DateTime.Now;
            sb.Append(now.ToShortDateString());
            sb.Append(Environment.NewLine);
            sb.Append(now.ToLongTimeString());

            return sb.ToString();
        }

        public static string ToTransactionAmount(this EmvQrCode qrCode)
        {
            return qrCode != null ? qrCode.TransactionAmount.ToString(CultureInfo.CurrentCulture) : string.Empty;
        }

        public static string ToDiagnosticMessage(this EmvQrCode qrCode)
        {
            if (qrCode == null)
            {
                return string.Empty;
            }

            // nameof keeps these labels in step with the property names, while the amount gets a
            // fixed label.
            var message = $"'{nameof(qrCode.MerchantName)}': '{qrCode.MerchantName}', '{nameof(qrCode.PostalCode)}': '{qrCode.PostalCode}', '{nameof(qrCode.QrCodeType)}': '{qrCode.QrCodeType}', " +
                          $"'Amount': '{qrCode.TransactionAmount}',  '{nameof(qrCode.Currency)}': '{qrCode.Currency}'";

            return message;
        }
    }
}
