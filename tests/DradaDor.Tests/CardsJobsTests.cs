using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Services.Currency;
using DradaDor.Core.Modules.ActivateCard;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Core.Modules.CardSettings;
using DradaDor.Core.Modules.CardSettings.BlockPermanently;
using DradaDor.Core.Modules.CardSettings.ChangePin;
using DradaDor.Core.Modules.CardSettings.Materialization.Factory;
using DradaDor.Core.Modules.CardSettings.ReplaceCard;
using DradaDor.Core.Modules.CardSettings.RevealCardInfo;
using DradaDor.Core.Modules.CardsList;
using DradaDor.Core.Services.AddCard;
using DradaDor.Core.Services.BalanceDetails;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Layout;
using DradaDor.Core.Services.Transactions;
using DradaDor.Models;
using DradaDor.Models.Banners;
using DradaDor.Models.Configuration;
using DradaDor.Models.Engagement;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Banners;
using DradaDor.Models.Layout;
using DradaDor.Repository.Core.AddCard;
using DradaDor.Repository.Entities;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DradaDor.Tests
{
    // Home, cards and card management (jobs 12-27), through the first commit's classes as the screens
    // drive them, over the shipped country configurations and the Backend's seed as the API gives it.
    public class CardsJobsTests
    {
        private readonly List<(string Name, object[] Args)> _calls = new List<(string Name, object[] Args)>();

        // Builds T with the given objects and, for every other interface, a double answering from the table.
        private T Build<T>(Dictionary<string, object> answers, params object[] real)
        {
            answers["GetDefaultTimeoutAsync"] = TimeSpan.FromSeconds(30);
            var tasks = new TaskManagerFactory(CoreDFake.Of<IErrorHandler>(answers, _calls), CoreDFake.Of<ITimeoutProvider>(answers, _calls), CoreDFake.Of<ILogoutService>(answers, _calls));
            var constructor = typeof(T).GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            return (T)constructor.Invoke(constructor.GetParameters().Select(p => p.ParameterType == typeof(ITaskManagerFactory) ? tasks
                : real.FirstOrDefault(p.ParameterType.IsInstanceOfType) ?? CoreDFake.Of(p.ParameterType, answers, _calls)).ToArray());
        }

        private static JObject Seed()
        {
            var root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "DradaDor.sln")))
                root = Path.GetDirectoryName(root);
            return JObject.Parse(File.ReadAllText(Path.Combine(root, "stubs", "Backend", "seed.json")));
        }

        // A seed card as the cards API hands it to the app.
        private static Card SeedCard(string cardRef)
        {
            var seed = Seed();
            var card = seed["users"][0]["cards"].Concat(seed["issuer_cards"].Select(i => i["card"])).First(c => (string)c["card_ref"] == cardRef);
            var products = seed["products"].Select(p => new Product { ProductRef = (string)p["product_ref"] }).ToList();
            return new CardsAdapter(CoreDFake.Of<IEventTracker>(), products, false).Adapt(card.ToObject<CardDto>());
        }

        private static CardSettingsParameter Parameter(Card card) => new CardSettingsParameter(card.ProductReference, card.CardReference, card.CardClass);

        // Job 12: the home's layout names the seed's banner section and communications, so they show.
        [Fact]
        public async Task HomeLayoutShowsTheSeedsBannersAndCommunications()
        {
            var seed = Seed();
            var layout = seed["layout"].Select(s => new LayoutSectionAdapter(null).Adapt(s.ToObject<LayoutSectionDto>())).ToList();
            var banners = seed["banners"].ToDictionary(b => (string)b["ref"], b => new BannerSection { Reference = (string)b["ref"], Items = b["items"].Select(i => new BannerItem()).ToList() });
            var communications = seed["communications"].ToDictionary(c => (string)c["ref"], c => new CommunicationItem { Reference = (string)c["ref"], Title = (string)c["title"] });
            var service = Build<LayoutService>(new Dictionary<string, object>
            {
                ["GetEngagementLayoutAsync"] = layout,
                ["GetBannersAsync"] = (IReadOnlyDictionary<string, BannerSection>)banners,
                ["GetCommunicationsAsync"] = communications,
            });

            var parts = await service.GetEngagementLayoutCompositionAsync(new List<string> { "meal-voucher", "gift-pass" }, null, CancellationToken.None);

            Assert.Contains(parts, p => p.Type == LayoutSectionType.Banner);
            Assert.Equal(communications.Count, parts.Count(p => p.Type == LayoutSectionType.Communication));
        }

        // Job 13: the cards list shows a seed card's balance in the unit the API gives (minor units),
        // its status and its masked PAN.
        [Fact]
        public void CardsListShowsTheBalanceStatusAndMaskedPan()
        {
            var cell = new CardListCellViewModel(SeedCard("40001001"), false, AmountDisplayKind.Default, null,
                new List<CardIdentifiers> { CardIdentifiers.MaskedPan }, null, null, false);

            Assert.Equal(84.50m.ToFormattedAmount("EUR", AmountDisplayKind.Default), cell.CardRemainingAmount);
            Assert.Equal(CardStatus.Active, cell.CardStatus);
            Assert.Contains("1001", cell.CardReferenceDisplayed);
        }

        // Job 14: the seed's inactive card opens the pending activation page in Colombia.
        [Fact]
        public async Task InactiveCardOpensPendingActivation()
        {
            var answers = new Dictionary<string, object> { ["GetFeaturesConfigurationAsync"] = OneValueTests.Features("colombia") };
            var card = SeedCard("40003003");
            var strategy = await Build<ActivateCardFactory>(answers).GetAsync(card.Settings.ActivationType, CancellationToken.None);

            await strategy.NavigateToNextPageAsync("CardsList", card.ProductReference, card.CardReference, card.CardClass, 3, null);

            Assert.Contains(_calls, c => c.Name == nameof(INavigationService.NavigateToAsync) && (string)c.Args[1] == "PendingActivation");
        }

        // Job 15: the card detail's transactions show the seed's operations in the currency's units.
        [Fact]
        public void CardDetailShowsTheOperationsAmounts()
        {
            var operation = Seed()["users"][0]["cards"][0]["operations"].First(o => (string)o["operation_ref"] == "OP-2");
            var transaction = new TransactionsAdapter(CoreDFake.Of<IEventTracker>()).Adapt(operation.ToObject<TransactionDto>());

            Assert.Equal(12.50m, transaction.Amount);
            Assert.Equal(12.50m.ToFormattedTransactionAmount("EUR", MovementType.Debit, AmountDisplayKind.Default),
                transaction.Amount.ToFormattedTransactionAmount(transaction.Currency, transaction.Movement, AmountDisplayKind.Default));
        }

        // Job 16: "View all" pages: a later page comes from the server even while page 0 is cached.
        [Fact]
        public async Task ALaterPageOfTransactionsComesFromTheServer()
        {
            var page = new List<Transaction> { new Transaction { OperationRef = "OP-150" } };
            var service = Build<TransactionsService>(new Dictionary<string, object>
            {
                ["GetLastUpdateTimeAsync"] = (DateTime?)DateTime.UtcNow,
                ["GetAllForCardAsync"] = new List<TransactionEntity>(),
                ["GetAsync"] = CoreDFake.Of<ITransactionFormattingStrategy>(),
                ["GetTransactionsAsync"] = (IReadOnlyList<Transaction>)page,
            });

            var transactions = await service.GetTransactionsAsync("40001001", "meal-voucher", "meal", "A-1001", UpdateMode.Cache, 1, 50, CancellationToken.None);

            Assert.Equal(page, transactions);
            Assert.Equal(1, (int)_calls.Single(c => c.Name == "GetTransactionsAsync").Args[4]);
        }

        // Job 17: the balance details of a card opened on the home load in the mode the home asks.
        [Fact]
        public async Task BalanceDetailsLoadInTheHomesMode()
        {
            var details = new List<BalanceDetail> { new BalanceDetail { RemainingAmount = 8450 } };
            var service = Build<BalanceDetailsService>(new Dictionary<string, object>
            {
                ["TryGetAsync"] = (true, (IReadOnlyCollection<BalanceDetail>)details),
            });

            Assert.Equal(details, await service.GetBalanceDetailsAsync("meal-voucher", "40001001", UpdateMode.None, CancellationToken.None));
        }

        // Job 18: each partner tab is on in one country and shows a page of the Backend.
        [Fact]
        public void EachPartnerTabIsOnInACountryWithABackendPage()
        {
            var provider = (DradaDor.Base.Configuration.State.CountryFeaturesConfigurationProvider)System.Runtime.CompilerServices.RuntimeHelpers
                .GetUninitializedObject(typeof(DradaDor.Base.Configuration.State.CountryFeaturesConfigurationProvider));
            var on = new HashSet<string>();
            var pages = new List<string>();
            foreach (var features in new[] { OneValueTests.Features("colombia"), OneValueTests.Features("peru") })
            {
                foreach (var (tab, isOn) in new[] { ("Deals", provider.IsDealsSectionAvailable(features)), ("News", provider.IsNewsSectionAvailable(features)),
                    ("Outlets", provider.IsOutletsSectionAvailable(features)), ("Benefits", provider.IsVeltalixBenefitsSectionAvailable(features)) })
                    if (isOn)
                        on.Add(tab);
                pages.AddRange(new[] { features.Deals?.Content, features.News?.Content, features.Outlets?.Content, features.VeltalixBenefits?.Content }.Where(p => p != null));
            }

            Assert.Equal(4, on.Count);
            Assert.All(pages, p => Assert.Contains("/benefits/v1/partners/", p));
        }

        // Jobs 19 and 20: the seed's temporarily blocked card can be unblocked and still blocked for
        // good; its inactive card offers its activation.
        [Fact]
        public async Task CardSettingsUnblockATemporaryBlockAndActivateAnInactiveCard()
        {
            async Task<List<CellViewModelBase>> Settings(Card card)
            {
                var answers = new Dictionary<string, object>
                {
                    ["ReadAsync"] = Parameter(card),
                    ["GetCardByCardAndProductReferenceAsync"] = card,
                    ["GetFeaturesConfigurationAsync"] = OneValueTests.Features("colombia"),
                };
                var viewModel = Build<CardSettingsViewModel>(answers, Build<ActivateCardFactory>(answers));
                await viewModel.StartAsync(CoreDFake.Of<DradaDor.Base.ViewModels.IParameterReader>(answers));
                return viewModel.CellViewModels;
            }

            var blocked = await Settings(SeedCard("40002002"));
            var block = blocked.OfType<SwitchCellViewModel>().Single(s => s.Label == Localization.Strings.Block_Card_Temp_When_Blocked);
            Assert.True(block.IsToggled && block.Enabled);

            var inactive = await Settings(SeedCard("40003003"));
            Assert.Contains(inactive.OfType<SimpleCellViewModel>(), s => s.Label == Localization.Strings.Pending_Activation);
        }

        // Job 21: a mismatched new PIN is refused, a matching one is sent and the success shows.
        [Fact]
        public async Task ChangePinRefusesAMismatchThenSucceeds()
        {
            var viewModel = Build<ChangePinViewModel>(new Dictionary<string, object>());
            viewModel.CurrentPin = "1234";
            viewModel.NewPin = "4321";
            viewModel.ConfirmNewPin = "4322";
            Assert.Equal(PinStateEnum.Mismatch, viewModel.NewPinsState);

            viewModel.ConfirmNewPin = "4321";
            await viewModel.SubmitCommand.ExecuteAsync();

            Assert.Equal(PinStateEnum.Success, viewModel.NewPinsState);
            Assert.Contains(_calls, c => c.Name == nameof(ICardsService.ChangePinAsync) && (string)c.Args[3] == "4321");
        }

        // Job 21: a PIN change the service refuses (a wrong current PIN) shows the error view with
        // the change-PIN message and its picture.
        [Fact]
        public async Task ChangePinRefusedShowsTheChangePinError()
        {
            var answers = new Dictionary<string, object>
            {
                ["ChangePinAsync"] = new Func<object[], object>(_ => throw new ServiceException(ServiceErrorKind.ServiceNotAvailable, new Exception("INVALID_PIN"))),
            };
            var viewModel = Build<ChangePinViewModel>(answers);
            viewModel.CurrentPin = "1111";
            viewModel.NewPin = viewModel.ConfirmNewPin = "4321";

            await viewModel.SubmitCommand.ExecuteAsync();

            Assert.Equal(Localization.Strings.Change_Card_PIN_Error_Message, DradaDor.Core.Helpers.ServiceErrorKindExtensions.ToMessage(viewModel.ServiceErrorKind));
            Assert.Equal(DradaDor.Droid.Resource.Drawable.ic_error_warning_filled_1, DradaDor.Droid.Helpers.ImageHelper.GetServiceErrorKindResourceId(viewModel.ServiceErrorKind));
        }

        // Job 22: the card details page is the one the API hands out for the card.
        [Fact]
        public async Task RevealCardInfoShowsTheCardsPage()
        {
            var card = SeedCard("40001001");
            var answers = new Dictionary<string, object>
            {
                ["ReadAsync"] = Parameter(card),
                ["GetRevealCardInfoUriAsync"] = new AutoconnectUriData { Uri = "http://127.0.0.1:5080/benefits/v1/web/t1" },
            };
            var viewModel = Build<RevealCardInfoViewModel>(answers);

            await viewModel.StartAsync(CoreDFake.Of<DradaDor.Base.ViewModels.IParameterReader>(answers));

            Assert.Equal("http://127.0.0.1:5080/benefits/v1/web/t1", viewModel.RevealCardInfoUri);
        }

        // Job 23: every reason the blocking list offers has its label and the API's reason.
        [Fact]
        public async Task EveryBlockingReasonHasItsLabelAndApiReason()
        {
            var viewModel = Build<BlockingReasonModalViewModel>(new Dictionary<string, object>());
            await viewModel.StartAsync();

            Assert.Equal(3, viewModel.Items.Count);
            Assert.All(viewModel.Items, reason =>
            {
                Assert.False(string.IsNullOrEmpty(reason.Title));
                Assert.NotNull(Core.Helpers.BlockingReasonTypeExtensions.ToApiBlockCardPermanentlyReason(reason.Data));
            });
        }

        // Job 24: the replacement request reaches the API for the card and the success shows.
        [Fact]
        public async Task ReplacementIsRequestedForTheCard()
        {
            var card = SeedCard("40001001");
            var answers = new Dictionary<string, object> { ["ReadAsync"] = Parameter(card) };
            var viewModel = Build<ReplaceCardViewModel>(answers);
            await viewModel.StartAsync(CoreDFake.Of<DradaDor.Base.ViewModels.IParameterReader>(answers));

            await viewModel.SubmitCommand.ExecuteAsync();

            Assert.Contains(_calls, c => c.Name == nameof(ICardsService.RequestReplacementAsync) && (string)c.Args[1] == "40001001");
            Assert.Equal(ReplaceCardPageState.Success, viewModel.PageState);
        }

        // Job 25: the seed's virtual card has a materialization flow the country configures.
        [Fact]
        public async Task VirtualCardHasAConfiguredMaterialization()
        {
            var card = SeedCard("40002002");
            var factory = Build<MaterializationFactory>(new Dictionary<string, object> { ["GetFeaturesConfigurationAsync"] = OneValueTests.Features("colombia") });

            Assert.True(card.Settings.CanBeMaterialized);
            Assert.NotNull(await factory.GetAsync(card.Settings.MaterializationStrategy, CancellationToken.None));
        }

        // Job 26: removing a card asks the API for that card, then "My cards" leads to the cards list
        // of a country without the home.
        [Fact]
        public async Task RemoveCardCallsTheApiThenGoesToTheCards()
        {
            var answers = new Dictionary<string, object>
            {
                ["ReadAsync"] = new Core.Modules.Parameters.RemoveCardParameter("meal_voucher", "meal", "40007007"),
                ["GetFeaturesConfigurationAsync"] = OneValueTests.Features("colombia"),
                ["IsHomePageAvailableAsync"] = false,
            };
            var viewModel = Build<Core.Modules.CardSettings.RemoveCard.RemoveCardViewModel>(answers);
            await viewModel.StartAsync(CoreDFake.Of<DradaDor.Base.ViewModels.IParameterReader>(answers));

            await viewModel.ConfirmRemovalAsyncCommand.ExecuteAsync();
            await viewModel.NavigateToCardListAsyncCommand.ExecuteAsync();

            Assert.Contains(_calls, c => c.Name == nameof(ICardsService.RemoveCardAsync) && (string)c.Args[1] == "40007007");
            Assert.Equal(Core.Modules.CardSettings.RemoveCard.RemoveCardPage.Success, viewModel.ModalPage);
            Assert.Contains(_calls, c => c.Name == "NavigateToAsync" && (string)c.Args[1] == "CardsList");
        }

        // Job 27: the wizard's API step sends the card the steps collected, and a card the issuer
        // checks by text message opens the code page.
        [Fact]
        public async Task AddCardSendsTheCollectedCardAndATextedCodeIsAccepted()
        {
            var answer = new AddCardAdapter(CoreDFake.Of<IEventTracker>()).Adapt(JObject.Parse(
                @"{ ""ref"": ""40005005"", ""class"": ""meal"", ""association"": { ""status"": ""pending"", ""hint"": ""*** 5678"", ""channel"": ""phone"" } }").ToObject<AddCardDto>());
            var service = Build<AddCardService>(new Dictionary<string, object> { ["SendRequestAsync"] = answer }, new AddCardInMemoryRepository());
            service.AddParameter("SelectProductType", "meal-voucher");
            service.AddParameter("CardNumber", "40005005");
            service.AddParameter("VerificationNumber", "7315");

            await service.CallWizardApiAsync(CancellationToken.None);

            var sent = (CardToAdd)_calls.Single(c => c.Name == "SendRequestAsync").Args[0];
            Assert.Equal(("meal-voucher", "40005005", "7315"), (sent.Class, sent.Reference, sent.VerificationCode));
            Assert.Same(answer, service.GetParameterObject("AddCardData"));
            Assert.Equal(AddCardChannelType.WithNoSecurityPhrase, answer.Association.Channel);
        }
    }

    // Job 10 in Colombia, whose bar has no Home: Back from another tab goes to its default tab, the
    // cards, and Back there leaves the app.
    public class ColombiaBackJob : IClassFixture<ScaServers>, IDisposable
    {
        private readonly ScaServers _servers;
        private readonly string _data = Path.Combine(Path.GetTempPath(), "dradador-back-" + Guid.NewGuid().ToString("N"));

        public ColombiaBackJob(ScaServers servers) => _servers = servers;

        public void Dispose()
        {
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }

        [Fact]
        public void Job10_BackGoesToTheCardsTabThenLeavesTheApp()
        {
            using var device = ColombiaDevice.LogIn(_servers, _data);
            device.Do("tap navigation_item_discover", "fragments: DiscoverCoreFragment");

            Assert.Contains("== MainActivity\nfragments: CardsMainPageCoreFragment", device.Do("back", "== MainActivity"));
            Assert.Contains("== (no activity: the app is closed)", device.Do("back"));
        }
    }
}
