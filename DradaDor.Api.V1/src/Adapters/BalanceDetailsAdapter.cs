/*
 * Maps a balance detail DTO to the BalanceDetail model and turns sentinel dates into null. An
 * expiration in year 3000 means the balance never expires, and a start date before 1900 is treated
 * as absent. All other fields are copied unchanged.
 */
using System;
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class BalanceDetailsAdapter : AdapterGetBase<BalanceDetailDto, BalanceDetail>
    {
        /// <summary>
        /// Only the year of these sentinels is compared, so any date in year 3000 counts as
        /// "never".
        /// </summary>
        private readonly DateTime NeverDate = new DateTime(3000, 1, 1);
        private readonly DateTime StartingDate = new DateTime(1900, 1, 1);

        public override BalanceDetail Adapt(BalanceDetailDto dto)
        {
            if (dto == null)
                return null;

            return new BalanceDetail
            {
                Currency = dto.Currency,
                CreationDate = dto.CreationDate,
                ExpirationDate = AdaptEpirationDate(dto.ExpirationDate),
                LoadedAmount = dto.LoadedAmount,
                RemainingAmount = dto.RemainingAmount,
                StartDate = AdaptStartDate(dto.StartDate),
                ProductReference = dto.ProductReference
            };
        }

        private DateTime? AdaptEpirationDate(DateTime? expirationDate)
        {
            // For example, 3000-06-01 becomes null while 2999-12-31 is kept. A null input stays
            // null because the lifted comparison is false.
            if (expirationDate?.Date.Year == NeverDate.Year)
                return null;

            return expirationDate;
        }

        private DateTime? AdaptStartDate(DateTime? startDate)
        {
            // A null input makes the comparison false and is returned unchanged as null.
            // 1899-12-31 becomes null, and 1900-01-01 is kept.
            if (startDate?.Date.Year < StartingDate.Year)
                return null;

            return startDate;
        }
    }
}
