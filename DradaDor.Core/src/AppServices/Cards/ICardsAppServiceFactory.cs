/*
 * Declares how callers obtain card services: card lists, one card by reference or by card and
 * product reference, digitization data, update times and cache validity. Each Get method returns a
 * task wrapping a service rather than the data itself, and CardsAppServiceFactory completes that
 * task at once with a service found by a key built from the arguments.
 */
using DradaDor.Base.AppService;
using DradaDor.Models;
using DradaDor.Models.Enums;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Cards
{
    /// <summary>
    /// Factory for card, digitization, last-update and cache-validity app services; the overloads
    /// without a mode use the default mode.
    /// </summary>
    public interface ICardsAppServiceFactory
    {
        Task<IAppServiceBase<IReadOnlyList<Card>>> GetCardsAsync(UpdateMode updateMode, CancellationToken cancellationToken);
        Task<IAppServiceBase<IReadOnlyList<Card>>> GetCardsAsync(CancellationToken cancellationToken);
        Task<IAppServiceBase<Card>> GetCardByReferenceAsync(string cardRef, CancellationToken cancellationToken);
        Task<IAppServiceBase<Card>> GetCardByCardAndProductReferenceAsync(string cardRef, string productRef, CancellationToken cancellationToken);
        Task<IAppServiceBase<Card>> GetCardByCardAndProductReferenceAsync(string cardRef, string productRef, UpdateMode updateMode, CancellationToken cancellationToken);
        Task<IAppServiceBase<DigitizationData>> GetCardDigitizationDataAsync(string cardClass, string cardReference, CardDigitization digitizationWallet, CancellationToken cancellationToken);
        Task<IAppServiceBase<DateTime?>> GetCardLastUpdateAsync(string cardRef, CancellationToken cancellationToken);
        Task<IAppServiceBase<DateTime?>> GetCardsLastUpdateAsync(CancellationToken cancellationToken);
        Task<IAppServiceBase<bool>> GetCardsCacheValidAsync(CancellationToken cancellationToken);
        /// <summary>
        /// Unlike the Get methods, this returns a service directly rather than in a task, and
        /// CardsAppServiceFactory builds a new one on each call without using the card.
        /// </summary>
        ICardAppService Create(Card card);
    }
}
