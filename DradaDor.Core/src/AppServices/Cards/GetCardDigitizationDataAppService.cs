/*
 * Gets the digitization data for a card and wallet from ICardsService. CardClass, CardRef and
 * DigitizationWallet are filled in by CardsAppServiceFactory.GetCardDigitizationDataAsync before
 * the job runs.
 */
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Cards;
using DradaDor.Models;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Cards
{
    public class GetCardDigitizationDataAppService : AppServiceBase<DigitizationData>
    {
        private readonly ICardsService _cardsService;

        /// <summary>
        /// This overrides the base settings: a 3-second cache timeout, and no single-job or
        /// parallel execution.
        /// </summary>
        protected override bool SingleJobExecution => false;
        protected override int CacheTimeoutSeconds => 3;
        protected override bool AllowParallelExecution => false;

        public string CardClass { get; set; }
        public string CardRef { get; set; }
        public CardDigitization DigitizationWallet { get; set; }

        public GetCardDigitizationDataAppService(ICardsService cardsService)
        {
            _cardsService = cardsService;
        }

        /// <summary>
        /// Unlike the card lookups this job has no UpdateMode. The three properties go through in
        /// the order class, reference, wallet.
        /// </summary>
        protected override Task<DigitizationData> RunAsync(CancellationToken cancellationToken)
        {
            return _cardsService.GetCardDigitizationDataAsync(CardClass, CardRef, DigitizationWallet, cancellationToken);
        }
    }
}
