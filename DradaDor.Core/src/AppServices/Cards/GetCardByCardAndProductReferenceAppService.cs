/*
 * Fetches one card by card reference and product reference through ICardsService. It uses the
 * CardRef, ProductRef and UpdateMode that the factory sets before the job runs.
 */
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Cards;
using DradaDor.Models;
using DradaDor.Models.Enums;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Cards
{
    public class GetCardByCardAndProductReferenceAppService : AppServiceBase<Card>
    {
        private readonly ICardsService _cardsService;

        /// <summary>
        /// These are the same base settings as the other card lookups: a 3-second cache timeout,
        /// and neither single-job nor parallel execution.
        /// </summary>
        protected override bool SingleJobExecution => false;
        protected override int CacheTimeoutSeconds => 3;
        protected override bool AllowParallelExecution => false;

        public string CardRef { get; set; }
        public string ProductRef { get; set; }
        public UpdateMode UpdateMode { get; set; }

        public GetCardByCardAndProductReferenceAppService(ICardsService cardsService)
        {
            _cardsService = cardsService;
        }

        /// <summary>
        /// The service takes CardRef first, then ProductRef, the same order the factory uses in its
        /// key.
        /// </summary>
        protected override Task<Card> RunAsync(CancellationToken cancellationToken)
        {
            return _cardsService.GetCardByCardAndProductReferenceAsync(CardRef, ProductRef, UpdateMode, cancellationToken);
        }
    }
}
