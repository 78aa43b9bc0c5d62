/*
 * Drives the add-card wizard: earlier steps store the product type, card number and verification
 * number as parameters keyed by their navigation keys, and the API step turns them into one
 * request. On a successful association it reloads the new card, registers it for notifications and
 * clears cached layouts for the product refs of the user's cards, then stores the answer under
 * "AddCardData" for later steps. Step parameters and the wizard layout are read from the country
 * features configuration, and only six navigation keys count as steps.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.V1.AddCard;
using DradaDor.Api.V1.Products;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Layout;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Repository.Core.AddCard;

namespace DradaDor.Core.Services.AddCard
{
	public class AddCardService : WizardServiceBase, IAddCardService
	{
		readonly ICardsService _cardsService;
		readonly INotificationService _notificationService;
		readonly ILayoutService _layoutService;
		readonly IAddCardApi _addCardApi;
		/// <summary>
		/// Set only by the second constructor; with the first it stays null, so the product search
		/// and count methods need the second constructor.
		/// </summary>
		readonly IProductsApi _productsApi;

		/// <summary>
		/// The wizard's origin is the card list screen.
		/// </summary>
		protected override string OriginNavigationKey => "CardsList";

		public AddCardService(
			ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider,
			ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
			IAddCardInMemoryRepository cardWizardInMemoryRepository,
			ICardsService cardsService,
			INotificationService notificationService,
			ILayoutService layoutService,
			IAddCardApi addCardApi)
			: base(countryTechnicalConfigurationProvider, countryFeaturesConfigurationProvider, cardWizardInMemoryRepository)
		{
			_cardsService = cardsService;
			_notificationService = notificationService;
			_layoutService = layoutService;
			_addCardApi = addCardApi;
		}

		/// <summary>
		/// With the products API, which the product step's list comes from.
		/// </summary>
		public AddCardService(
			ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider,
			ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
			IAddCardInMemoryRepository cardWizardInMemoryRepository,
			ICardsService cardsService,
			INotificationService notificationService,
			ILayoutService layoutService,
			IAddCardApi addCardApi,
			IProductsApi productsApi)
			: this(countryTechnicalConfigurationProvider, countryFeaturesConfigurationProvider, cardWizardInMemoryRepository, cardsService, notificationService, layoutService, addCardApi)
		{
			_productsApi = productsApi;
		}

		/// <summary>
		/// The products of the country the user is in, the same list the product step reads, so an
		/// index into one points at the same product in the other.
		/// </summary>
		public Task<IReadOnlyList<Product>> SearchProductsByLocationAsync(CancellationToken cancellationToken)
			=> _productsApi.GetAllProductsAsync(cancellationToken);

		/// <summary>
		/// How many products a card can be added for; null when no list came back.
		/// </summary>
		public async Task<int?> CountOfProductsToAddAsync(CancellationToken cancellationToken)
			=> (await SearchProductsByLocationAsync(cancellationToken).ConfigureAwait(false))?.Count;

		public async Task<AddCardData> CallAddCardApiAsync(CancellationToken cancellationToken)
		{
			// Each value comes from the wizard parameter stored under the navigation key of the
			// step that collected it.
			CardToAdd addedCard = new CardToAdd
			{
				Class = GetParameter("SelectProductType"),
				Reference = GetParameter("CardNumber"),
				VerificationCode = GetParameter("VerificationNumber")
			};
			AddCardData addCardData = await _addCardApi.SendRequestAsync(addedCard, cancellationToken).ConfigureAwait(false);

			// The null-conditional checks make a missing answer or a missing association count as
			// not associated; the data is then returned without any follow-up calls.
			if (addCardData?.Association?.Status == AddCardStatusType.Association)
			{
				// The card is looked up by the reference just sent so it can be registered; if
				// none comes back, registration is skipped.
				Card card = await _cardsService.GetCardByCardReferenceAsync(addedCard.Reference, UpdateMode.ProcessingDataForAddWizard, cancellationToken).ConfigureAwait(false);
				await RegisterCardForNotification(card, cancellationToken).ConfigureAwait(false);

				// Requested with UpdateMode.Immediate after the association; the layout cache is
				// then cleared for each of these product refs, copied into a new list.
				IReadOnlyList<string> cardsProductRefs = await _cardsService.GetCardsProductRefsAsync(UpdateMode.Immediate, cancellationToken).ConfigureAwait(false);
				await _layoutService.CleanCacheAsync(new List<string>(cardsProductRefs), cancellationToken).ConfigureAwait(false);
			}

			return addCardData;
		}

		/// <summary>
		/// The wizard's API step sends the card; the answer is kept for the steps after it (one-time
		/// password, virtual card on the way).
		/// </summary>
		public override async Task CallWizardApiAsync(CancellationToken cancellationToken)
		{
			AddParameter("AddCardData", await CallAddCardApiAsync(cancellationToken).ConfigureAwait(false));
		}

		public async Task<WizardStepParametersConfiguration> GetStepParametersAsync(string navigationKey, CancellationToken cancellationToken)
		{
			// Returns the parameters of the first configured step whose key matches exactly, or
			// null if the configuration, its add-card section, the native part, the step list or a
			// matching step is missing; the configuration is fetched with silent set to true.
			return (await CountryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, silent: true).ConfigureAwait(false))?.AddCard?.Native?.Steps?.Find(x => x.Key == navigationKey)?.Parameters;
		}

		protected override async Task<WizardNativeConfiguration> GetWizardConfigurationAsync(CancellationToken cancellationToken)
		{
			return (await CountryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, silent: true).ConfigureAwait(false))?.AddCard?.Native;
		}

		protected override bool IsNavigationKeyAValidStepType(string navigationKey)
		{
			// Comparison is exact and case-sensitive, so a null or unknown key gives false; for
			// example "cardnumber" is not a step.
			List<string> validNavigationKeysForSteps = new List<string>() { "SelectProductType", "CardNumber", "VerificationNumber", "VirtualCardOnTheWay", "OneTimePassword", "AddVirtualCardSuccess" };
			if (validNavigationKeysForSteps.Contains(navigationKey))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The API takes the card class before the reference, the reverse of this method's
		/// parameters, so the two are passed in swapped order.
		/// </summary>
		public Task<RequestAssociationVerificationData> RequestAssociationVerificationAsync(string cardReference, string cardClass, AddCardChannelType channelType, CancellationToken cancellationToken)
			=> _addCardApi.RequestAssociationVerificationAsync(cardClass, cardReference, channelType, cancellationToken);

		/// <summary>
		/// Same swapped order as above: class first, then reference, then the code.
		/// </summary>
		public Task VerifyAssociationAsync(string cardReference, string cardClass, string verificationCode, CancellationToken cancellationToken)
			=> _addCardApi.VerifyAssociationAsync(cardClass, cardReference, verificationCode, cancellationToken);

		public async Task<Card> GetAddedCardAsync(CancellationToken cancellationToken)
		{
			// Reads the same "CardNumber" parameter the API request used as the reference, so this
			// finds the card only once that step has stored it.
			string cardNumber = GetParameter("CardNumber");
			return await _cardsService.GetCardByCardReferenceAsync(cardNumber, UpdateMode.ProcessingDataForAddWizard, cancellationToken).ConfigureAwait(false);
		}

		public Task RegisterCardForNotification(Card addedCard, CancellationToken cancellationToken)
		{
			// A null card completes at once without contacting the notification service.
			if (!(addedCard is null))
			{
				return _notificationService.RegisterCardAsync(addedCard, cancellationToken);
			}
			return Task.CompletedTask;
		}
	}
}
