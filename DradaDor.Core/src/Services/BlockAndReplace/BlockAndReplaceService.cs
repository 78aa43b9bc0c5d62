/*
 * Keeps the state of a block-and-replace flow for a single card in an in-memory repository and
 * answers questions about it. The repository is filled lazily from the card on first use, and
 * every query then checks that the card reference passed in matches the stored one. The flow
 * therefore works on one card until Clear resets it. Permanent blocking reads the country feature
 * configuration to decide whether the form factor is sent along.
 */
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.Services.Cards;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Repository.Base;
using DradaDor.Repository.Core.BlockAndReplace;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.BlockAndReplace
{
    public class BlockAndReplaceService : IBlockAndReplaceService
    {
        private const string CardReferenceNotFound = "CardReference not found in repository";
        private readonly IBlockAndReplaceInMemoryRepository _blockAndReplaceInMemoryRepository;
        private readonly ICardsService _cardsService;
        private readonly ICountryFeaturesConfigurationProvider _configurationProvider;

        public BlockAndReplaceService(IBlockAndReplaceInMemoryRepository blockAndReplaceInMemoryRepository, ICardsService cardsService, ICountryFeaturesConfigurationProvider configurationProvider)
        {
            _blockAndReplaceInMemoryRepository = blockAndReplaceInMemoryRepository;
            _cardsService = cardsService;
            _configurationProvider = configurationProvider;
        }

        public async Task AddCardInformationAsync(string cardRef, CancellationToken cancellationToken)
        {
            // The card is requested with UpdateMode.CacheOnly; a null result leaves the repository
            // untouched.
            var card = await _cardsService.GetCardByCardReferenceAsync(cardRef, UpdateMode.CacheOnly, cancellationToken).ConfigureAwait(false);
            if (card != null)
            {
                _blockAndReplaceInMemoryRepository.CardReference = card.CardReference;
                // Plastic eligibility defaults to false when the settings or the eligibility entry
                // are missing.
                _blockAndReplaceInMemoryRepository.PlasticFlowAvailability = card.Settings?.CardRenewalFormFactorEligibility?.Plastic ?? false;
                _blockAndReplaceInMemoryRepository.IsVirtual = card.IsVirtual;
            }
        }

        public async Task AddCardFormFactorSwitchedInformationAsync(string cardRef, bool isCardForFactorSwitched, CancellationToken cancellationToken)
        {
            await CheckParameterAsync(cardRef, cancellationToken).ConfigureAwait(false);
            _blockAndReplaceInMemoryRepository.IsCardFormFactorSwitched = isCardForFactorSwitched;
        }

        public async Task<bool> IsVirtualCardAsync(string cardRef, CancellationToken cancellationToken)
        {
            await CheckParameterAsync(cardRef, cancellationToken).ConfigureAwait(false);
            return _blockAndReplaceInMemoryRepository.IsVirtual;
        }

        public async Task<bool> IsFormFactorSwitchedAsync(string cardRef, CancellationToken cancellationToken)
        {
            await CheckParameterAsync(cardRef, cancellationToken).ConfigureAwait(false);
            // An unset switched flag reads as false.
            return _blockAndReplaceInMemoryRepository.IsCardFormFactorSwitched ?? false;
        }

        public async Task<bool> IsPlasticFlowAvailableAsync(string cardRef, CancellationToken cancellationToken)
        {
            await CheckParameterAsync(cardRef, cancellationToken).ConfigureAwait(false);
            return _blockAndReplaceInMemoryRepository.PlasticFlowAvailability;
        }

        public async Task BlockCardPermanentlyAsync(string cardClass, string cardReference, BlockingReasonType blockingReasonType, CancellationToken cancellationToken)
        {
            var countryConfiguration = await _configurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false);

            // A missing configuration at any level takes the else branch, which blocks without a
            // form factor.
            if (countryConfiguration?.Cards?.BlockStrategy?.Type == CardsBlockType.PermanentByCardWithProvidedFormFactor)
            {
                var cardFormFactor = await GetFormFactorAsync(cardReference, cancellationToken);
                await _cardsService.BlockCardPermanentlyAsync(cardClass, cardReference, blockingReasonType, cardFormFactor, cancellationToken);
            }
            else
            {
                await _cardsService.BlockCardPermanentlyAsync(cardClass, cardReference, blockingReasonType, cancellationToken);
            }
        }

        private async Task CheckParameterAsync(string cardRef, CancellationToken cancellationToken)
        {
            // Loads the card only when nothing is stored yet; a different card that is already
            // stored is never replaced here.
            if (_blockAndReplaceInMemoryRepository.CardReference == null)
            {
                await AddCardInformationAsync(cardRef, cancellationToken).ConfigureAwait(false);
            }

            // Throws when the stored card is another card, or when the lookup found no card and
            // the stored reference is still null.
            if (_blockAndReplaceInMemoryRepository.CardReference != cardRef)
            {
                throw new ArgumentException(CardReferenceNotFound);
            }
        }

        /// <summary>
        /// Whenever the form factor was switched the result is Physical, whether the card is
        /// virtual or not. Otherwise a virtual card gives Virtual and a non-virtual card gives
        /// Physical. Both queries can throw ArgumentException through the reference check.
        /// </summary>
        public async Task<CardFormFactor> GetFormFactorAsync(string cardReference, CancellationToken cancellationToken)
        {
            var isVirtual = await IsVirtualCardAsync(cardReference, cancellationToken);
            var isSwitched = await IsFormFactorSwitchedAsync(cardReference, cancellationToken);

            if (isVirtual && isSwitched)
            {
                return CardFormFactor.Physical;
            }
            else if (!isVirtual && isSwitched)
            {
                return CardFormFactor.Physical;
            }

            return isVirtual ? CardFormFactor.Virtual : CardFormFactor.Physical;
        }

        public void Clear()
        {
            // Needed before working on another card, since the reference check rejects every card
            // except the stored one.
            _blockAndReplaceInMemoryRepository.Clear();
        }
    }
}
