/*
 * Hands out configured card app services. Each method asks the base factory's Get for an instance
 * under a key built from its arguments, copies the arguments onto it, and returns it in a
 * completed task without running it. The overloads without an UpdateMode pass default, the enum's
 * zero value, to the full overload. The last-update and cache-validity services for all cards use
 * fixed keys, and Create builds a CardAppService directly.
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
    public class CardsAppServiceFactory : AppServiceFactoryBase, ICardsAppServiceFactory
    {
        public Task<IAppServiceBase<IReadOnlyList<Card>>> GetCardsAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            var getCardsAppService = Get<GetCardsAppService, IReadOnlyList<Card>>($"Cards{updateMode}");

            getCardsAppService.UpdateMode = updateMode;

            return Task.FromResult<IAppServiceBase<IReadOnlyList<Card>>>(getCardsAppService);
        }

        public Task<IAppServiceBase<IReadOnlyList<Card>>> GetCardsAsync(CancellationToken cancellationToken)
        {
            // Because default is UpdateMode's zero value, the key is "Cards" plus that member's
            // name, the same key an explicit zero-value call produces.
            return GetCardsAsync(default, cancellationToken);
        }

        public Task<IAppServiceBase<Card>> GetCardByReferenceAsync(string cardRef, CancellationToken cancellationToken)
        {
            return GetCardByReferenceAsync(cardRef, default, cancellationToken);
        }

        public Task<IAppServiceBase<Card>> GetCardByReferenceAsync(string cardRef, UpdateMode updateMode, CancellationToken cancellationToken)
        {
            // For cardRef "C1" the key is "CardByRefC1" followed by the mode name, so a different
            // mode gives a different key.
            var appService = Get<GetCardByReferenceAppService, Card>($"CardByRef{cardRef}{updateMode}");

            appService.CardRef = cardRef;
            appService.UpdateMode = updateMode;

            return Task.FromResult<IAppServiceBase<Card>>(appService);
        }
               
        public Task<IAppServiceBase<Card>> GetCardByCardAndProductReferenceAsync(string cardRef, string productRef, CancellationToken cancellationToken)
        {
            return GetCardByCardAndProductReferenceAsync(cardRef, productRef, default, cancellationToken);
        }

        public Task<IAppServiceBase<Card>> GetCardByCardAndProductReferenceAsync(string cardRef, string productRef, UpdateMode updateMode, CancellationToken cancellationToken)
        {
            // The card ref comes before the product ref in the key: "C" and "P" give
            // "CardByCardAndProdRefCP" followed by the mode name.
            var appService = Get<GetCardByCardAndProductReferenceAppService, Card>($"CardByCardAndProdRef{cardRef}{productRef}{updateMode}");
            appService.CardRef = cardRef;
            appService.ProductRef = productRef;
            appService.UpdateMode = updateMode;
            return Task.FromResult<IAppServiceBase<Card>>(appService);
        }

        public Task<IAppServiceBase<DigitizationData>> GetCardDigitizationDataAsync(string cardClass, string cardReference, CardDigitization digitizationWallet, CancellationToken cancellationToken)
        {
            // The CardDigitization value enters the key by its enum member name, after the class
            // and the reference.
            var appService = Get<GetCardDigitizationDataAppService, DigitizationData>($"GetCardDigitizationData{cardClass}{cardReference}{digitizationWallet}");
            appService.CardClass = cardClass;
            appService.CardRef = cardReference;
            appService.DigitizationWallet = digitizationWallet;
            return Task.FromResult<IAppServiceBase<DigitizationData>>(appService);
        }

        public Task<IAppServiceBase<DateTime?>> GetCardLastUpdateAsync(string cardRef, CancellationToken cancellationToken)
        {
            // Only cardRef varies this key, so each card has its own key.
            var appService = Get<GetCardLastUpdateAppService, DateTime?>($"CardLastUpdate{cardRef}");
            appService.CardRef = cardRef;
            return Task.FromResult<IAppServiceBase<DateTime?>>(appService);
        }

        public Task<IAppServiceBase<DateTime?>> GetCardsLastUpdateAsync(CancellationToken cancellationToken)
        {
            // No argument feeds this key, so every call asks Get for the same "CardsLastUpdate"
            // key, and no properties are set.
            return Task.FromResult<IAppServiceBase<DateTime?>>(Get<GetCardsLastUpdateAppService, DateTime?>("CardsLastUpdate"));
        }

        public Task<IAppServiceBase<bool>> GetCardsCacheValidAsync(CancellationToken cancellationToken)
        {
            return Task.FromResult<IAppServiceBase<bool>>(Get<GetCardsCacheValidAppService, bool>("CardsCacheValid"));
        }

        /// <summary>
        /// One service reads any card, so the card does not choose it.
        /// </summary>
        public ICardAppService Create(Card card)
        {
            // This is built with new rather than through Get, so no key is involved.
            return new CardAppService();
        }
    }
}
