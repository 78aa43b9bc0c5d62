/*
 * Reads the last-update time of one card from ICardsService and passes the nullable DateTime
 * through unchanged.
 */
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Cards;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Cards
{
    public class GetCardLastUpdateAppService : AppServiceBase<DateTime?>
    {
        private readonly ICardsService _cardsService;

        /// <summary>
        /// These are the base settings shared with the other card reads: a 3-second cache timeout
        /// and no parallel or single-job execution.
        /// </summary>
        protected override bool SingleJobExecution => false;
        protected override int CacheTimeoutSeconds => 3;
        protected override bool AllowParallelExecution => false;

        public string CardRef { get; set; }

        public GetCardLastUpdateAppService(ICardsService cardsService)
        {
            _cardsService = cardsService;
        }

        /// <summary>
        /// This calls the GetLastUpdateAsync overload that takes a card ref, while
        /// GetCardsLastUpdateAppService calls the one without.
        /// </summary>
        protected override Task<DateTime?> RunAsync(CancellationToken cancellationToken)
        {
            return _cardsService.GetLastUpdateAsync(CardRef, cancellationToken);
        }
    }
}
