/*
 * Asks ICardsService whether its card cache is valid and returns that flag. It takes no inputs, so
 * the factory gets it under the fixed key "CardsCacheValid".
 */
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Cards;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Cards
{
    public class GetCardsCacheValidAppService : AppServiceBase<bool>
    {
        private readonly ICardsService _cardsService;

        /// <summary>
        /// This overrides the base settings: a 3-second cache timeout, and no single-job or
        /// parallel execution.
        /// </summary>
        protected override bool SingleJobExecution => false;
        protected override int CacheTimeoutSeconds => 3;
        protected override bool AllowParallelExecution => false;

        public GetCardsCacheValidAppService(ICardsService cardsService)
        {
            _cardsService = cardsService;
        }

        protected override Task<bool> RunAsync(CancellationToken cancellationToken)
        {
            return _cardsService.IsCacheValidAsync(cancellationToken);
        }
    }
}
