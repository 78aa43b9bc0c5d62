/*
 * Converts a TransactionDto into a Transaction. It turns the amount into a decimal scaled down by
 * 100 and maps the type, movement, status, finalized-status and declined-reason strings to enums.
 * An unrecognized type, status or finalized status is reported to the event tracker; movement and
 * declined reason fall back silently. The tracker is called directly on those paths, so a
 * transaction with an unknown value needs a non-null tracker.
 */
using System;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Api.V1.Adapters
{
    public class TransactionsAdapter : AdapterGetBase<TransactionDto, Transaction>
    {
        private readonly IEventTracker _eventTracker;

        public TransactionsAdapter(IEventTracker eventTracker)
        {
            _eventTracker = eventTracker;
        }

        public override Transaction Adapt(TransactionDto dto)
        {
            if (dto == null)
            {
                return null;
            }

            return new Transaction
            {
                OperationRef = dto.OperationRef,
                ProductRef = dto.ProductRef,
                SolutionCode = dto.SolutionCode,
                Type = ToTransactionType(dto.Type),
                Movement = ToMovementType(dto.Movement),
                Amount = (decimal)(dto.Amount / 100d),
                Date = dto.Date,
                Currency = dto.Currency,
                Status = ToTransactionStatus(dto.Status),
                Outlet = ToOutlet(dto.Outlet),
                Reason = dto.Reason,
                DeclinedReason = ToDeclinedReasonType(dto.DeclinedReason),
                FinalizedStatus = ToTransactionFinalizedStatus(dto.FinalizedStatus)
            };
        }

        /// <summary>
        /// Parses ignoring case and discards the success flag, so a null or unknown reason becomes
        /// the enum's zero value without any report.
        /// </summary>
        private DeclinedReasonType ToDeclinedReasonType(string declinedReason)
        {
            Enum.TryParse(declinedReason, true, out DeclinedReasonType result);
            return result;
        }

        /// <summary>
        /// A parse failure gives Unknown, and so does a string that parses to Unknown itself; both
        /// are reported with the raw string, null sent as empty. Numeric strings also parse through
        /// Enum.TryParse.
        /// </summary>
        private TransactionType ToTransactionType(string transactionTypeString)
        {
            var transactionType = Enum.TryParse(transactionTypeString, true, out TransactionType result) ? result : TransactionType.Unknown;
            if (transactionType == TransactionType.Unknown)
                _eventTracker.UnknownData(transactionTypeString ?? string.Empty, "TransactionTypes");

            return transactionType;
        }

        /// <summary>
        /// Plain and balance variants collapse to the same direction, so "BALANCE_CREDIT" gives
        /// Credit. Null and unlisted values give Unknown and are not reported.
        /// </summary>
        private static MovementType ToMovementType(string movement)
        {
            movement = movement?.ToLowerInvariant();
            return movement switch
            {
                "debit" => MovementType.Debit,
                "credit" => MovementType.Credit,
                "balance_credit" => MovementType.Credit,
                "balance_debit" => MovementType.Debit,
                _ => MovementType.Unknown
            };
        }

        /// <summary>
        /// Only the outlet name is carried over; a null outlet stays null.
        /// </summary>
        private static TransactionOutlet ToOutlet(TransactionOutletDto source)
        {
            if (source == null)
            {
                return null;
            }

            return new TransactionOutlet
            {
                Name = source.Name
            };
        }

        /// <summary>
        /// Several raw values collapse here: "failed", "exception" and "expired" all give Failed.
        /// ToTransactionFinalizedStatus keeps them apart. Unknown values are reported with the
        /// original, unlowered string.
        /// </summary>
        private TransactionStatus ToTransactionStatus(string transactionStatusString)
        {
            var transactionStatusValue = transactionStatusString?.ToLowerInvariant();
            var transactionStatus = transactionStatusValue switch
            {
                "success" => TransactionStatus.Success,
                "failed" => TransactionStatus.Failed,
                "exception" => TransactionStatus.Failed,
                "pending" => TransactionStatus.Pending,
                "expired" => TransactionStatus.Failed,
                _ => TransactionStatus.Unknown
            };
            if (transactionStatus == TransactionStatus.Unknown)
                _eventTracker.UnknownData(transactionStatusString ?? string.Empty, nameof(TransactionStatus));

            return transactionStatus;
        }

        /// <summary>
        /// Unlike ToTransactionStatus, this keeps each raw value distinct: "exception" gives Error
        /// and "expired" gives Expired. Unrecognized or null input is reported and gives Unknown.
        /// </summary>
        private TransactionFinalizedStatus ToTransactionFinalizedStatus(string transactionFinalizedStatusString)
        {
            var transactionStatusValue = transactionFinalizedStatusString?.ToLowerInvariant();
            var transactionFinalizedStatus = transactionStatusValue switch
            {
                "success" => TransactionFinalizedStatus.Success,
                "exception" => TransactionFinalizedStatus.Error,
                "failed" => TransactionFinalizedStatus.Failed,
                "pending" => TransactionFinalizedStatus.Pending,
                "expired" => TransactionFinalizedStatus.Expired,
                _ => TransactionFinalizedStatus.Unknown
            };
            if (transactionFinalizedStatus == TransactionFinalizedStatus.Unknown)
                _eventTracker.UnknownData(transactionFinalizedStatusString ?? string.Empty, nameof(TransactionFinalizedStatus));

            return transactionFinalizedStatus;
        }
    }
}
