/*
 * Turns the transaction response DTO into a result model. Only the exact, case-sensitive text
 * "accepted" counts as Accepted, with response code "ok". Any other text, such as "Accepted",
 * gives RefusedUnknownReason with "transaction_error". A null DTO or null result gives
 * RefusedUnknownReason with ResponseCode left unset.
 */
using DradaDor.Api.V1.Dtos.MerchantEmv;
using DradaDor.Models.Payment.MerchantEmvQrCode;
using ResultType = DradaDor.Models.Enums.Payment.MerchantEmvTransactionResultType;

namespace DradaDor.Api.V1.Adapters.MerchantEmv
{
    public class QrTransactionResponseAdapter : AdapterGetBase<QrTransactionResponseDto, MerchantEmvTransactionResult>
    {
        public override MerchantEmvTransactionResult Adapt(QrTransactionResponseDto model)
        {
            return model?.TransactionResult == null ? new MerchantEmvTransactionResult
                {
                    Status = ResultType.RefusedUnknownReason,
                } : new MerchantEmvTransactionResult
                {
                    Status = model.TransactionResult.Equals("accepted") ? ResultType.Accepted : ResultType.RefusedUnknownReason,
                    ResponseCode = model.TransactionResult.Equals("accepted") ? "ok" : "transaction_error",
                };
        }
    }
}
