/*
 * Loads the card list from ICardsService for the UpdateMode that CardsAppServiceFactory sets. The
 * factory also puts that mode into its key, so each mode has a separate key.
 */
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Cards;
using DradaDor.Models;
using DradaDor.Models.Enums;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Cards
{
    public class GetCardsAppService : AppServiceBase<IReadOnlyList<Card>>
    {
        private readonly ICardsService _cardsService;

        /// <summary>
        /// This overrides the base settings with a 3-second cache timeout and no single-job or
        /// parallel execution.
        /// </summary>
        protected override bool SingleJobExecution => false;
        protected override int CacheTimeoutSeconds => 3;
        protected override bool AllowParallelExecution => false;

        /// <summary>
        /// UpdateMode stays at the enum's zero value unless it is set, which is also what the
        /// factory's overload without a mode passes.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }

        public GetCardsAppService(ICardsService cardsService)
        {
            _cardsService = cardsService;
        }

        protected override Task<IReadOnlyList<Card>> RunAsync(CancellationToken cancellationToken)
        {
            return _cardsService.GetCardsAsync(UpdateMode, cancellationToken);
        }
    }
}
