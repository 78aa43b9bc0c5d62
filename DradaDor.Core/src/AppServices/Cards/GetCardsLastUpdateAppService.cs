/*
 * Reads the last-update time for the cards as a whole from ICardsService. It has no inputs,
 * matching the fixed "CardsLastUpdate" key used by the factory.
 */
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Cards;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Cards
{
    public class GetCardsLastUpdateAppService : AppServiceBase<DateTime?>
    {
        private readonly ICardsService _cardsService;

        protected override bool SingleJobExecution => false;
        protected override int CacheTimeoutSeconds => 3;
        protected override bool AllowParallelExecution => false;

        public GetCardsLastUpdateAppService(ICardsService cardsService)
        {
            _cardsService = cardsService;
        }

        /// <summary>
        /// This uses the parameterless GetLastUpdateAsync, unlike GetCardLastUpdateAppService,
        /// which passes a card ref.
        /// </summary>
        protected override Task<DateTime?> RunAsync(CancellationToken cancellationToken)
        {
            return _cardsService.GetLastUpdateAsync(cancellationToken);
        }
    }
}
