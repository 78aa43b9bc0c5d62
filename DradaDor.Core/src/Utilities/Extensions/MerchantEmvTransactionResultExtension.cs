using DradaDor.Base.Services.Countries;
using DradaDor.Localization;
using DradaDor.Models.Enums.Payment;
using DradaDor.Models.Payment.MerchantEmvQrCode;

namespace DradaDor.Core.Utilities.Extensions
{
    public static class MerchantEmvTransactionResultExtension
    {
        /// <summary>
        /// Countries other than Colombia and Peru give the enum's default value, not Unknown.
        /// </summary>
        public static MerchantEmvTransactionResultType GetStatus(this MerchantEmvTransactionResult result, Country country)
        {
            return country switch
            {
                Country.Colombia => GetStatusForColumbia(result),
                Country.Peru => GetStatusForPeru(result),
                _ => default
            };
        }

        private static MerchantEmvTransactionResultType GetStatusForPeru(MerchantEmvTransactionResult result)
        {
            // Codes are lower-cased before matching, so "OK" and "ok" behave the same; a null code
            // falls through to Unknown.
            return result.ResponseCode?.ToLower() switch
            {
                //Success transaction
                "ok" => MerchantEmvTransactionResultType.Approved,

                //Pedir otra tarjeta cuando no tenga fondos
                "insufficient_funds" => MerchantEmvTransactionResultType.ShowCardInsufficientBalance,

                //No se si pasa, pero lo dejo por seguridad. Aclararle a cliente que el QR es de otro comercio.
                "invalid_merchant" => MerchantEmvTransactionResultType.ShowQrProblem,

                //QR no es reconocido o no existe en el sistema. Requerir scaneo de nuevo.
                "invalid_qr_code" => MerchantEmvTransactionResultType.ShowQrInvalid,

                //Validación Antifraudes(Cuenta o tarjeta invalida).
                "invalid_card" => MerchantEmvTransactionResultType.ShowCardProblem,

                //Operación rechazada, pedir otra tarjeta sin el mensaje  de insuficiente
                "transaction_rejected" => MerchantEmvTransactionResultType.Cancelled,

                //Error de comunicación con BCPL o con algún sistema de la plataforma
                "transaction_error" => MerchantEmvTransactionResultType.ShowTryAgain,

                //"internal_error": Aplicación interna - app catch
                "internal_error" => MerchantEmvTransactionResultType.InternalError,

                _ => MerchantEmvTransactionResultType.Unknown,
            };
        }

        private static MerchantEmvTransactionResultType GetStatusForColumbia(MerchantEmvTransactionResult result)
        {
            return result.ResponseCode?.ToLower() switch
            {
                // ok: Successful transaction
                "ok" => MerchantEmvTransactionResultType.Approved,

                // accepted: Asynchronous response: You have to check the response by calling to Check Transaction endpoint
                "accepted" => MerchantEmvTransactionResultType.ValidationInProgress,

                // invalid_merchant: The QR code has an invalid merchant
                "invalid_merchant" => MerchantEmvTransactionResultType.ShowQrProblem,

                // insufficient_funds: The card has not enough funds. Get another card
                "insufficient_funds" => MerchantEmvTransactionResultType.ShowCardInsufficientBalance,

                // invalid_card: The card is not active, belongs to another customer or it is not an Veltalix card. Get another card
                "invalid_card" => MerchantEmvTransactionResultType.ShowCardProblem,

                // invalid_qr_code: The QR code is not valid, try to scann it again
                "invalid_qr_code" => MerchantEmvTransactionResultType.ShowQrInvalid,

                // transaction_error: a microservice or external provider returned an error / This response means that the transaction could not be attempted
                "transaction_error" => MerchantEmvTransactionResultType.ShowTryAgain,

                // transaction_rejected: It could be caused by the External provider (DataFonos) / Transactions was attempted and rejected
                "transaction_rejected" => MerchantEmvTransactionResultType.Cancelled,

                // too_many_request: The card has already running 2 transactions. You have to wait for the finished
                "too_many_request" => MerchantEmvTransactionResultType.TooManyRequests,

                // internal_error: Application internal - app catch
                "internal_error" => MerchantEmvTransactionResultType.InternalError,

                _ => MerchantEmvTransactionResultType.Unknown,
            };
        }

        public static string GetMessage(this MerchantEmvTransactionResult result, Country country)
        {
            return country switch
            {
                Country.Colombia => GetMessageForColumbia(result),
                Country.Peru => GetMessageForPeru(result),
                _ => string.Empty
            };
        }

        private static string GetMessageForPeru(MerchantEmvTransactionResult result)
        {
            // Several statuses share one message: both QR statuses show the same text, and
            // ShowTryAgain and Cancelled both show the declined text.
            return GetStatusForPeru(result) switch
            {
                MerchantEmvTransactionResultType.Approved => Strings.EmvQrCode_Payment_Transaction_Approved,

                MerchantEmvTransactionResultType.ShowCardInsufficientBalance => Strings.EmvQrCode_Payment_Transaction_Poor_Balance,

                MerchantEmvTransactionResultType.ShowQrProblem => Strings.EmvQrCode_Payment_Transaction_QR_Or_Merchant_Invalid,

                MerchantEmvTransactionResultType.ShowQrInvalid => Strings.EmvQrCode_Payment_Transaction_QR_Or_Merchant_Invalid,

                MerchantEmvTransactionResultType.ShowCardProblem => Strings.EmvQrCode_Payment_Invalid_Card_Or_Account,

                MerchantEmvTransactionResultType.ShowTryAgain => Strings.EmvQrCode_Payment_Transaction_Declined,

                MerchantEmvTransactionResultType.InternalError => Strings.EmvQrCode_Payment_Transaction_System_Fallacy,

                MerchantEmvTransactionResultType.Cancelled => Strings.EmvQrCode_Payment_Transaction_Declined,

                _ => Strings.EmvQrCode_Payment_Transaction_Other_Reason
            };
        }

        private static string GetMessageForColumbia(MerchantEmvTransactionResult result)
        {
            // InternalError, TooManyRequests and Unknown have no case here and show the generic
            // other-reason text.
            return GetStatusForColumbia(result) switch
            {
                MerchantEmvTransactionResultType.Approved => Strings.EmvQrCode_Payment_Transaction_Approved,

                MerchantEmvTransactionResultType.ValidationInProgress => Strings.EmvQrCode_Payment_Validation_In_Progress,

                MerchantEmvTransactionResultType.ShowQrProblem => Strings.EmvQrCode_Payment_Invalid_Merchant,

                MerchantEmvTransactionResultType.ShowCardProblem => Strings.EmvQrCode_Payment_Invalid_Card,

                MerchantEmvTransactionResultType.ShowQrInvalid => Strings.EmvQrCode_Payment_Transaction_QR_Expired_Or_Invalid,

                MerchantEmvTransactionResultType.ShowTryAgain => Strings.EmvQrCode_Payment_Transaction_Error,

                MerchantEmvTransactionResultType.ShowCardInsufficientBalance => Strings.EmvQrCode_Payment_Transaction_No_Balance,

                MerchantEmvTransactionResultType.Cancelled => Strings.EmvQrCode_Payment_Transaction_Rejected,

                _ => Strings.EmvQrCode_Payment_Transaction_Other_Reason
            };
        }

        /// <summary>
        /// Retry count for the status; 0 for every status not listed and for unsupported countries.
        /// </summary>
        public static int GetNumberOfTries(this MerchantEmvTransactionResult result, Country country)
        {
            return country switch
            {
                Country.Colombia => GetNumberOfTriesForColombia(result, country),
                Country.Peru => GetNumberOfTriesForPeru(result, country),
                _ => 0
            };
        }

        private static int GetNumberOfTriesForColombia(MerchantEmvTransactionResult result, Country country)
        {
            // Re-evaluates the status through GetStatus with the country passed in, so it must be
            // Colombia for these mappings to apply.
            return GetStatus(result, country) switch
            {
                MerchantEmvTransactionResultType.ShowQrInvalid => 3,
                MerchantEmvTransactionResultType.ShowTryAgain => 3,
                MerchantEmvTransactionResultType.Unknown => 3,

                _ => 0
            };
        }

        private static int GetNumberOfTriesForPeru(MerchantEmvTransactionResult result, Country country)
        {
            // Peru allows retries for QR and internal errors, but not for Unknown, unlike
            // Colombia.
            return GetStatus(result, country) switch
            {
                MerchantEmvTransactionResultType.ShowQrInvalid => 5,
                MerchantEmvTransactionResultType.ShowQrProblem => 5,
                MerchantEmvTransactionResultType.InternalError => 5,

                _ => 0
            };
        }
    }
}
