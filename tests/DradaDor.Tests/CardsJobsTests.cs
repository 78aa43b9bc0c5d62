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
using DradaDor.Core.Modules.CardSettings.ActivateCard;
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

        // Job 20: "No activation code?" opens the country's FAQ page and its support page.
        [Fact]
        public async Task NoActivationCodeOpensTheFaqAndSupportPagesOfEachCountry()
        {
            foreach (var country in new[] { "colombia", "peru" })
            {
                var viewModel = Build<NoActivationCodeViewModel>(new Dictionary<string, object> { ["GetFeaturesConfigurationAsync"] = OneValueTests.Features(country) });
                await viewModel.StartAsync();
                _calls.Clear();

                await viewModel.OpenQAndALinkAsyncCommand.ExecuteAsync();
                await viewModel.OpenContactUsLinkAsyncCommand.ExecuteAsync();

                Assert.Equal(new[] { "http://127.0.0.1:5080/pages/faq", "http://127.0.0.1:5080/pages/support" },
                    _calls.Where(c => c.Name == "OpenInAppAsync").Select(c => (string)c.Args[0]));
            }
        }

        // Job 15: the card detail's transactions show the seed's operations in the currency's units,
        // a declined one with its reason.
        [Fact]
        public void CardDetailShowsTheOperationsAmounts()
        {
            var operations = Seed()["users"][0]["cards"][0]["operations"];
            var adapter = new TransactionsAdapter(CoreDFake.Of<IEventTracker>());
            var transaction = adapter.Adapt(operations.First(o => (string)o["operation_ref"] == "OP-2").ToObject<TransactionDto>());
            var declined = adapter.Adapt(operations.First(o => (string)o["operation_ref"] == "OP-4").ToObject<TransactionDto>());

            Assert.Equal(12.50m, transaction.Amount);
            Assert.Equal(12.50m.ToFormattedTransactionAmount("EUR", MovementType.Debit, AmountDisplayKind.Default),
                transaction.Amount.ToFormattedTransactionAmount(transaction.Currency, transaction.Movement, AmountDisplayKind.Default));
            Assert.Equal(Localization.Strings.Funds_Insufficient, DradaDor.Core.Helpers.TransactionHelper.GetTranslatedTechnicalReason(declined.DeclinedReason));
        }

        // Job 16: "View all" pages: the list's next page is asked for as page 1, and it comes from
        // the server even while page 0 is cached.
        [Fact]
        public async Task ALaterPageOfTransactionsComesFromTheServer()
        {
            var service = Build<TransactionsService>(new Dictionary<string, object>
            {
                ["GetLastUpdateTimeAsync"] = (DateTime?)DateTime.UtcNow,
                ["GetAllForCardAsync"] = new List<TransactionEntity>(),
                ["GetAsync"] = CoreDFake.Of<ITransactionFormattingStrategy>(),
                ["GetTransactionsAsync"] = new Func<object[], object>(a => (IReadOnlyList<Transaction>)Enumerable.Range(0, 50)
                    .Select(i => new Transaction { OperationRef = $"OP-{a[4]}-{i}" }).ToList()),
            });
            var asked = new List<(string, object[])>();
            var pages = CoreDFake.Of<Core.AppServices.Transactions.ITransactionsAppServiceFactory>(new Dictionary<string, object>
            {
                ["GetTransactionsAsync"] = new Func<object[], object>(a => new Core.AppServices.Transactions.GetTransactionsAppService(service)
                    { CardRef = (string)a[0], ProductRef = (string)a[1], CardClass = (string)a[2], AccountReference = (string)a[3], UpdateMode = (UpdateMode)a[4], PageIndex = (int)a[5], PageSize = (int)a[6] }),
                ["GetLastUpdateAsync"] = CoreDFake.Of<DradaDor.Base.AppService.IAppServiceBase<DateTime?>>(new Dictionary<string, object> { ["GetAsync"] = (DateTime?)DateTime.UtcNow }),
                ["GetTransactionsDeclinedReasonAvailableAsync"] = CoreDFake.Of<DradaDor.Base.AppService.IAppServiceBase<bool>>(),
                ["GetTransactionStatusTypeAsync"] = CoreDFake.Of<DradaDor.Base.AppService.IAppServiceBase<TransactionsStatusType>>(),
            }, asked);
            var answers = new Dictionary<string, object> { ["ReadAsync"] = new Core.Modules.Parameters.CardParameter("40001001", "meal-voucher", "meal", "A-1001") };
            var viewModel = Build<Core.Modules.TransactionList.TransactionListViewModel>(answers, pages, Build<TransactionZeroFilteringService>(answers));
            await viewModel.StartAsync(CoreDFake.Of<DradaDor.Base.ViewModels.IParameterReader>(answers));
            List<Core.Modules.CardDetail.TransactionCellViewModel> next = null;
            viewModel.NextReverseAsyncCommand.Executed += (_, cells) => next = cells;

            await viewModel.NextTransactionsAsyncCommand.ExecuteAsync();

            Assert.Equal(new[] { (0, UpdateMode.ForceServer), (1, UpdateMode.Cache) }, asked.Where(c => c.Item1 == "GetTransactionsAsync").Select(c => ((int)c.Item2[5], (UpdateMode)c.Item2[4])));
            Assert.Equal(new[] { 0, 1 }, _calls.Where(c => c.Name == "GetTransactionsAsync").Select(c => (int)c.Args[4]));
            Assert.Equal("OP-0-0", viewModel.TransactionCellViewModels[0].Transaction.OperationRef);
            Assert.Equal(Enumerable.Range(0, 50).Select(i => $"OP-1-{i}"), next.Select(c => c.Transaction.OperationRef));
        }

        // Job 16: a list refreshed while a page was loading shows the loader again on the next
        // "load more", and taking that loader out keeps the last transaction.
        [Fact]
        public void ARefreshedTransactionListKeepsItsLastTransactionWhenTheNextPageLoads()
        {
            var cells = Enumerable.Range(1, 2).Select(i => new Core.Modules.CardDetail.TransactionCellViewModel(
                new Transaction { OperationRef = $"OP-{i}", Date = new DateTime(2026, 3, i) }, AmountDisplayKind.Default, false, default, null)).ToList();
            var adapter = new Droid.Core.TransactionList.TransactionListAdapter(null, null);
            adapter.SetTransactions(cells);
            adapter.AddLoader();
            adapter.SetTransactions(cells);

            adapter.AddLoader();
            adapter.RemoveLoader();

            Assert.Equal(3, adapter.ItemCount);
            Assert.Equal(Droid.Core.TransactionList.TransactionListItemBase.TransactionView, adapter.GetItemViewType(2));
        }

        // Job 17: the card's balance details load in the mode that checks the cached copy's age,
        // a pull to refresh asks the server, and each detail has its line.
        [Fact]
        public async Task BalanceDetailsAskForTheCardInTheModeOfEachLoad()
        {
            var detail = new BalanceDetail { RemainingAmount = 8450, Currency = "EUR" };
            var answers = new Dictionary<string, object>
            {
                ["ReadAsync"] = new Core.Modules.Parameters.CardParameter("40001001", "meal-voucher"),
                ["GetAsync"] = (IReadOnlyCollection<BalanceDetail>)new List<BalanceDetail> { detail },
            };
            answers["GetBalanceDetailsAsync"] = CoreDFake.Of<DradaDor.Base.AppService.IAppServiceBase<IReadOnlyCollection<BalanceDetail>>>(answers);
            var viewModel = Build<Core.Modules.BalanceDetails.BalanceDetailsViewModel>(answers);
            await viewModel.StartAsync(CoreDFake.Of<DradaDor.Base.ViewModels.IParameterReader>(answers));

            await viewModel.RefreshAsyncCommand.ExecuteAsync();

            Assert.Equal(new[] { ("meal-voucher", "40001001", UpdateMode.CacheFirstTimeSpanCheck), ("meal-voucher", "40001001", UpdateMode.ForceRefresh) },
                _calls.Where(c => c.Name == "GetBalanceDetailsAsync").Select(c => ((string)c.Args[0], (string)c.Args[1], (UpdateMode)c.Args[2])));
            Assert.Same(detail, Assert.Single(viewModel.BalanceDetailCellViewModels).Data);
        }

        // Job 18: each partner tab, in the country that has it, shows its page of the Backend.
        [Fact]
        public async Task EachPartnerTabShowsItsBackendPageInTheCountryThatHasIt()
        {
            foreach (var (page, country, tab) in new (string, string, Func<Dictionary<string, object>, Core.Modules.OpenUrlPage.OpenUrlPageViewModel>)[]
            {
                ("deals", "colombia", a => Build<Core.Modules.Deals.DealsViewModel>(a)),
                ("news", "colombia", a => Build<Core.Modules.News.NewsViewModel>(a)),
                ("outlets", "peru", a => Build<Core.Modules.Outlets.OutletsViewModel>(a)),
                ("benefits", "peru", a => Build<Core.Modules.VeltalixBenefits.VeltalixBenefitsViewModel>(a)),
            })
            {
                var viewModel = tab(new Dictionary<string, object> { ["GetFeaturesConfigurationAsync"] = OneValueTests.Features(country) });

                await viewModel.StartAsync();

                Assert.EndsWith("/benefits/v1/partners/" + page, viewModel.Url);
            }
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
            viewModel.ConfirmNewPin = null;
            Assert.Equal(PinStateEnum.MinLengthErrors, viewModel.NewPinsState);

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

        // Job 22: the card details page is the one the API hands out for the card, shown in the web view.
        [Fact]
        public async Task RevealCardInfoShowsTheCardsPage()
        {
            var card = SeedCard("40001001");
            var answers = new Dictionary<string, object>
            {
                ["ReadAsync"] = Parameter(card),
                ["GetRevealCardInfoUriAsync"] = new Func<object[], object>(a => new AutoconnectUriData { Uri = $"http://127.0.0.1:5080/benefits/v1/cards/{a[0]}-{a[1]}/reveal" }),
            };
            var viewModel = Build<RevealCardInfoViewModel>(answers);

            await viewModel.StartAsync(CoreDFake.Of<DradaDor.Base.ViewModels.IParameterReader>(answers));

            Assert.Equal("http://127.0.0.1:5080/benefits/v1/cards/meal-40001001/reveal", viewModel.RevealCardInfoUri);
            Assert.True(viewModel.IsWebViewVisible);
            Assert.Equal(ServiceErrorKind.None, viewModel.ServiceErrorKind);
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

        // Job 25: "Ask for a plastic card" on the seed's virtual card opens the country's
        // materialization page, which shows the page the API hands out for that card.
        [Fact]
        public async Task AskingForAPlasticCardOpensTheVirtualCardsMaterializationPage()
        {
            var card = SeedCard("40002002");
            var answers = new Dictionary<string, object>
            {
                ["ReadAsync"] = Parameter(card),
                ["GetCardByCardAndProductReferenceAsync"] = card,
                ["GetFeaturesConfigurationAsync"] = OneValueTests.Features("colombia"),
                ["GetRequestMaterializationUriAsync"] = new Func<object[], object>(a => new AutoconnectUriData { Uri = $"http://127.0.0.1:5080/benefits/v1/cards/{a[0]}-{a[1]}/materialization" }),
            };
            var settings = Build<CardSettingsViewModel>(answers, Build<ActivateCardFactory>(answers), Build<MaterializationFactory>(answers));
            await settings.StartAsync(CoreDFake.Of<DradaDor.Base.ViewModels.IParameterReader>(answers));

            await settings.CellViewModels.OfType<SimpleCellViewModel>().Single(c => c.Label == Localization.Strings.Ask_For_Plastic_Card).MainInteractionAsyncCommand.ExecuteAsync();

            var opened = _calls.Single(c => c.Name == nameof(INavigationService.NavigateToAsync));
            Assert.Equal(("CardSettings", "MaterializationWeb"), ((string)opened.Args[0], (string)opened.Args[1]));
            answers["ReadAsync"] = opened.Args[2];
            var page = Build<Core.Modules.CardSettings.Materialization.MaterializationWebViewModel>(answers);
            await page.StartAsync(CoreDFake.Of<DradaDor.Base.ViewModels.IParameterReader>(answers));
            Assert.Equal("http://127.0.0.1:5080/benefits/v1/cards/gift-40002002/materialization", page.MaterializationUrl);
            Assert.True(page.IsWebViewVisible);
        }

        // Job 26: removing a card asks the API for that card, then "My cards" leads to the cards list
        // of a country without the home; the API's refusal of the last card says why.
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

            answers["RemoveCardAsync"] = new Func<object[], object>(_ => throw new ServiceException(403, "LAST_CARD"));
            var lastCard = Build<Core.Modules.CardSettings.RemoveCard.RemoveCardViewModel>(answers);
            await lastCard.StartAsync(CoreDFake.Of<DradaDor.Base.ViewModels.IParameterReader>(answers));
            await lastCard.ConfirmRemovalAsyncCommand.ExecuteAsync();
            Assert.Equal(Localization.Strings.Remove_LastCard_Error_Message, DradaDor.Core.Helpers.VeltalixServiceErrorKindExtensions.ToMessage(lastCard.VeltalixServiceError));
        }

        // A card whose balance list opens with a null entry is read from its other balances.
        [Fact]
        public void ACardWhoseFirstBalanceIsNullIsReadFromItsOtherBalances()
        {
            var dto = JObject.Parse(@"{ ""card_ref"": ""1"", ""balances"": [ null, { ""product_ref"": ""meal"" } ] }").ToObject<CardDto>();

            var card = new CardsAdapter(CoreDFake.Of<IEventTracker>(), new List<Product> { new Product { ProductRef = "meal" } }, true).Adapt(dto);

            Assert.Equal("meal", Assert.Single(card.Balances).ProductReference);
        }

        // A card of the API as the app reads it.
        private static Card AppCard(JToken card)
            => new CardsAdapter(CoreDFake.Of<IEventTracker>(), Seed()["products"].Select(p => new Product { ProductRef = (string)p["product_ref"] }).ToList(), false).Adapt(card.ToObject<CardDto>());

        // The card settings cells of a card in Colombia.
        private async Task<List<CellViewModelBase>> SettingsCells(Card card)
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

        // A log in on the Backend (authorization code with PKCE), as the app's login does: the access token.
        private static string Token(ScaServers servers, string user)
        {
            var verifier = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
            var challenge = Convert.ToBase64String(System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.ASCII.GetBytes(verifier))).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            using var http = new System.Net.Http.HttpClient(new System.Net.Http.HttpClientHandler { AllowAutoRedirect = false });
            var login = new Dictionary<string, string> { ["response_type"] = "code", ["client_id"] = "dradador-app", ["scope"] = "openid benefits", ["redirect_uri"] = "myveltalixglobal://oauth-callback",
                ["code_challenge"] = challenge, ["code_challenge_method"] = "S256", ["email"] = user, ["password"] = "Benefit-2026" };
            var code = System.Text.RegularExpressions.Regex.Match(http.PostAsync(servers.Url + "/auth/connect/authorize", new System.Net.Http.FormUrlEncodedContent(login)).Result.Headers.Location.OriginalString, "code=([^&]+)").Groups[1].Value;
            var tokens = http.PostAsync(servers.Url + "/auth/connect/token", new System.Net.Http.FormUrlEncodedContent(new Dictionary<string, string>
                { ["grant_type"] = "authorization_code", ["code"] = code, ["redirect_uri"] = "myveltalixglobal://oauth-callback", ["code_verifier"] = verifier })).Result;
            return (string)JObject.Parse(tokens.Content.ReadAsStringAsync().Result)["access_token"];
        }

        // A call of the benefits API with the user's token: status and body.
        private static (int Status, JObject Body) Call(ScaServers servers, string token, System.Net.Http.HttpMethod method, string path, string json = null)
        {
            var request = new System.Net.Http.HttpRequestMessage(method, servers.Url + "/benefits/v1" + path);
            request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
            if (json != null)
                request.Content = new System.Net.Http.StringContent(json, System.Text.Encoding.UTF8, "application/json");
            var response = servers.Http.SendAsync(request).Result;
            return ((int)response.StatusCode, JObject.Parse(response.Content.ReadAsStringAsync().Result));
        }

        // Lucia (Peru, one card) logs in on a fresh Device, leaves the biometrics offer for later and
        // skips the phone-number pop-in: her one-card home.
        private static ScaDevice LuciaHome(ScaServers servers, string data)
        {
            var device = new ScaDevice(servers, data, "--fresh");
            device.Do(null, "== CountryProviderActivity");
            device.Do("tap countrySelectionButton", "== CountrySelectionActivity");
            device.Do("tap countryListView#1", "== IntroductivePageActivity");
            device.Do("tap introductivePageActivity_login_button", "browser tab opened");
            device.Do("browse submit email=lucia.quispe@example.com password=Benefit-2026", "== BiometricsRegistrationActivity");
            device.Do("tap navBarLayoutBasic_closeImageButton", "== BiometricsWarningActivity");
            device.Do("tap action_fragment_secondary_button", "== PhoneNumberPopinActivity");
            device.Do("tap toolBar_button_text", "\"Welcome back, Lucia\"");
            return device;
        }

        // Jobs 11, 16 and 17 (Peru, one card): the one-card home's "See all" links name the card's
        // product (its only balance), so lucia's transactions and top-ups are listed.
        [Fact]
        public void OneCardHomeSeeAllListsTheCardsTransactionsAndTopUps()
        {
            using var servers = new ScaServers();
            var data = Path.Combine(Path.GetTempPath(), "dradador-cards-" + Guid.NewGuid().ToString("N"));
            try
            {
                using var device = LuciaHome(servers, data);
                Assert.Contains("\"Monthly allowance\"", device.Do("tap fragment_home_single_card_content_recycler_view#1 ll_see_all", "affiliate_text_view"));
                device.Do("back", "== MainActivity");
                Assert.Contains("\"S/ 210.00 expiring on", device.Do("tap fragment_home_single_card_content_recycler_view#2 ll_see_all", "balanceDetailCell_textView1"));
            }
            finally
            {
                Directory.Delete(data, true);
            }
        }

        // Peru's phone-number pop-in, put off when it opens, does not open again at the next start.
        [Fact]
        public void PeruPhoneNumberPopinOpensOnce()
        {
            using var servers = new ScaServers();
            var data = Path.Combine(Path.GetTempPath(), "dradador-cards-" + Guid.NewGuid().ToString("N"));
            try
            {
                LuciaHome(servers, data).Dispose();
                using var device = new ScaDevice(servers, data);
                device.Do(null, "== BiometricsRegistrationActivity");
                device.Do("tap navBarLayoutBasic_closeImageButton", "== BiometricsWarningActivity");
                device.Do("tap action_fragment_secondary_button", "\"Welcome back, Lucia\"");
                device.Do("screen");
                Assert.DoesNotContain("PhoneNumberPopinActivity", device.Output);
            }
            finally
            {
                Directory.Delete(data, true);
            }
        }

        // Job 13: the seed's masked PANs read as the app shows the API's unspaced one ("**** **** 1001").
        [Fact]
        public void SeedMaskedPansReadAsTheAppShowsThem()
        {
            var seed = Seed();
            foreach (var card in seed["users"].SelectMany(u => u["cards"]).Concat(seed["issuer_cards"].Select(i => i["card"])))
            {
                var cell = new CardListCellViewModel(AppCard(card), false, AmountDisplayKind.Default, null, new List<CardIdentifiers> { CardIdentifiers.MaskedPan }, null, null, false);
                Assert.Equal(string.Format(Localization.Strings.Cards_MaskedPan, "**** " + ((string)card["card_ref"])[^4..]), cell.CardReferenceDisplayed);
            }
        }

        // Job 15: back from the full list, the card detail's page of transactions comes from the
        // page the list left in memory, cut at the page size.
        [Fact]
        public async Task ACachedFirstPageGivesThePageSize()
        {
            var cached = Enumerable.Range(1, 20).Select(i => new TransactionEntity { Value = "OP-" + i }).ToList();
            var service = Build<TransactionsService>(new Dictionary<string, object>
            {
                ["TryGetAsync"] = (true, cached),
                ["DecryptJsonAsync"] = new Func<object[], object>(a => new Transaction { OperationRef = (string)a[0] }),
            });

            var transactions = await service.GetTransactionsAsync("40001001", "meal_voucher", "meal", "A-1001", UpdateMode.Default, 0, 5, CancellationToken.None);

            Assert.Equal(new[] { "OP-1", "OP-2", "OP-3", "OP-4", "OP-5" }, transactions.Select(t => t.OperationRef));
        }

        // A SQLite database of the app's own in a file of its own.
        private static DradaDor.Repository.Base.Sqlite.SqliteDatabaseConnection Database(string path) =>
            new DradaDor.Repository.Base.Sqlite.SqliteDatabaseConnection(CoreDFake.Of<IEventTracker>(),
                CoreDFake.Of<DradaDor.Base.Services.Storage.ISqliteDatabasePathProvider>(new Dictionary<string, object> { ["GetDatabasePathAsync"] = path }),
                new DradaDor.Repository.Base.Sqlite.SqliteDatabaseInitializer(new DradaDor.Repository.SqliteMigrationFactory(null, null), new DradaDor.Repository.EntityManager()),
                new DradaDor.Repository.EntityManager());

        // Jobs 11 and 15: after a payment the card's first page is invalidated, so it comes from the
        // server again although its stored rows are younger than five minutes; also after a restart,
        // when the memory holds no page and page 0 was read from SQLite, and a declined payment came first.
        [Fact]
        public async Task AnInvalidatedFirstPageComesFromTheServer()
        {
            var path = Path.Combine(Path.GetTempPath(), $"dradador-{Guid.NewGuid():N}.db3");
            var repository = new DradaDor.Repository.Core.Transactions.SqliteTransactionRepository(Database(path));
            var served = new List<Transaction> { new Transaction { OperationRef = "allowance" } };
            var answers = new Dictionary<string, object>
            {
                ["GetAsync"] = CoreDFake.Of<ITransactionFormattingStrategy>(),
                ["GetTransactionsAsync"] = new Func<object[], object>(a => (IReadOnlyList<Transaction>)served.ToList()),
                ["EncryptJsonAsync"] = new Func<object[], object>(a => ((Transaction)a[0]).OperationRef),
                ["DecryptJsonAsync"] = new Func<object[], object>(a => new Transaction { OperationRef = (string)a[0] }),
            };
            TransactionsService Start() => Build<TransactionsService>(answers, repository, new DradaDor.Repository.Base.MemoryCacheManager());
            async Task<IEnumerable<string>> PaidAsync(TransactionsService service, string payment)
            {
                served.Insert(0, new Transaction { OperationRef = payment });
                await service.InvalidateCacheAsync("meal", "40007007", CancellationToken.None);
                return (await service.GetTransactionsAsync("40007007", "meal", "meal", "A-7007", UpdateMode.Default, 0, 5, CancellationToken.None)).Select(t => t.OperationRef);
            }
            try
            {
                var service = Start();
                await service.GetTransactionsAsync("40007007", "meal", "meal", "A-7007", UpdateMode.Default, 0, 5, CancellationToken.None);

                Assert.Equal(new[] { "payment", "allowance" }, await PaidAsync(service, "payment"));
                service = Start();
                await service.InvalidateCacheAsync("meal", "40007007", CancellationToken.None);
                Assert.Equal("payment after a restart", (await PaidAsync(service, "payment after a restart")).First());
            }
            finally
            {
                File.Delete(path);
            }
        }

        // Job 17: after a payment the card's balance details come from the server again, although
        // their stored rows are younger than five minutes; also when a declined payment came first
        // (the QR code's Retry).
        [Fact]
        public async Task BalanceDetailsAfterAPaymentComeFromTheServer()
        {
            var path = Path.Combine(Path.GetTempPath(), $"dradador-{Guid.NewGuid():N}.db3");
            var served = new BalanceDetail { RemainingAmount = 60.00m };
            var service = Build<BalanceDetailsService>(new Dictionary<string, object>
            {
                ["GetCardAsync"] = SeedCard("40007007"),
                ["GetBalanceDetailsAsync"] = new Func<object[], object>(a => (IReadOnlyList<BalanceDetail>)new[] { served }),
                ["EncryptJsonAsync"] = new Func<object[], object>(a => Newtonsoft.Json.JsonConvert.SerializeObject(a[0])),
                ["DecryptJsonAsync"] = new Func<object[], object>(a => Newtonsoft.Json.JsonConvert.DeserializeObject<BalanceDetail>((string)a[0])),
            }, new DradaDor.Repository.Core.BalanceDetails.SqliteBalanceDetailRepository(Database(path)), new DradaDor.Repository.Base.MemoryCacheManager());
            try
            {
                await service.GetBalanceDetailsAsync("meal", "40007007", UpdateMode.CacheFirstTimeSpanCheck, CancellationToken.None);
                await service.InvalidateCacheAsync("meal", "40007007", CancellationToken.None);
                served = new BalanceDetail { RemainingAmount = 47.05m };

                await service.InvalidateCacheAsync("meal", "40007007", CancellationToken.None);
                var details = await service.GetBalanceDetailsAsync("meal", "40007007", UpdateMode.CacheFirstTimeSpanCheck, CancellationToken.None);

                Assert.Equal(47.05m, Assert.Single(details).RemainingAmount);
            }
            finally
            {
                File.Delete(path);
            }
        }

        // Jobs 22-23: a card blocked for good as stolen offers no PIN and no card details, and keeps its
        // disabled "Card blocked" entry.
        [Fact]
        public async Task AStolenCardOffersNoPinAndStaysBlocked()
        {
            using var servers = new ScaServers();
            var token = Token(servers, "anna.martin@example.com");
            const string path = "/users/anna.martin@example.com/cards/meal-40007007";
            Assert.Equal(200, Call(servers, token, System.Net.Http.HttpMethod.Post, path + "/actions/block", "{\"reason\":\"stolen\"}").Status);

            var cells = await SettingsCells(AppCard(Call(servers, token, System.Net.Http.HttpMethod.Get, path).Body["data"]));

            var labels = cells.OfType<SimpleCellViewModel>().ToList();
            Assert.DoesNotContain(labels, c => c.Label == Localization.Strings.Reveal_PIN || c.Label == Localization.Strings.Change_PIN || c.Label == Localization.Strings.View_Card_Info_Title);
            Assert.False(labels.Single(c => c.Label == Localization.Strings.Card_Blocked).Enabled);
        }

        // Jobs 22-23: back on the settings after the card was blocked for good on its own screen, the
        // wallet refresh of OnResume rebuilds from the card as cached now, not the one the screen
        // started with, so its entries match the status the reload shows.
        [Fact]
        public async Task BackFromABlockForGoodTheWalletRefreshShowsTheBlockedCardsEntries()
        {
            var card = SeedCard("40007007");
            var answers = new Dictionary<string, object>
            {
                ["ReadAsync"] = Parameter(card),
                ["GetCardByCardAndProductReferenceAsync"] = card,
                ["GetFeaturesConfigurationAsync"] = OneValueTests.Features("colombia"),
                ["GetPaymentProvidersAsync"] = new List<DradaDor.Core.Services.Payment.IPaymentFacade>(),
            };
            var viewModel = Build<CardSettingsViewModel>(answers, Build<ActivateCardFactory>(answers));
            await viewModel.StartAsync(CoreDFake.Of<DradaDor.Base.ViewModels.IParameterReader>(answers));
            Assert.DoesNotContain(viewModel.CellViewModels.OfType<SimpleCellViewModel>(), c => c.Label == Localization.Strings.Card_Blocked);

            var stolen = SeedCard("40007007");
            stolen.Status = CardStatus.Stolen;
            answers["GetCardByCardAndProductReferenceAsync"] = stolen;
            var refreshed = new TaskCompletionSource();
            viewModel.PropertyChanged += (_, e) => { if (e.PropertyName == nameof(viewModel.CellViewModels)) refreshed.TrySetResult(); };
            viewModel.SubscribeToWallet();
            await refreshed.Task.WaitAsync(TimeSpan.FromSeconds(10));

            Assert.Equal(CardStatus.Stolen, Assert.IsType<CardSettingsCardCellViewModel>(viewModel.CellViewModels[0]).CardStatus);
            Assert.False(viewModel.CellViewModels.OfType<SimpleCellViewModel>().Single(c => c.Label == Localization.Strings.Card_Blocked).Enabled);
        }

        // Job 24: the seed's card 40001001 leads to the card usage page and to the replacement-fee
        // screen, which shows its fee (paid from the balance).
        [Fact]
        public async Task SeedCardReachesItsUsagePageAndItsReplacementFee()
        {
            var card = SeedCard("40001001");
            Assert.Contains((await SettingsCells(card)).OfType<SimpleCellViewModel>(), c => c.Label == Localization.Strings.Card_Usage_Information);

            var answers = new Dictionary<string, object> { ["ReadAsync"] = Parameter(card), ["GetCardByCardReferenceAsync"] = card };
            var viewModel = Build<DradaDor.Core.Modules.CardSettings.BlockPermanently.ReplacementFeeDetails.ReplacementFeeViewModel>(answers);
            await viewModel.StartAsync(CoreDFake.Of<DradaDor.Base.ViewModels.IParameterReader>(answers));

            Assert.Equal(5m.ToFormattedAmount("EUR", AmountDisplayKind.Default), viewModel.ReplacementFee);
            Assert.Equal(DradaDor.Core.Modules.CardSettings.BlockPermanently.ReplacementFeeDetails.ReplacementFeeType.SufficientAmount, viewModel.ReplacementFeeType);
        }
    }

    // Job 27 on the Device: the add-card wizard adds a card the issuer knows, in Colombia once the
    // code it texts is given on the wizard's code step, in Peru (no code step) at the verification number.
    public class AddCardJob : ScaJobsTests
    {
        public AddCardJob(ScaServers servers) : base(servers)
        {
        }

        // The wizard's steps up to the API step: the card type, number and verification number.
        private static void Wizard(ScaDevice device, string card, string code, string shows)
        {
            device.Do("tap ProductSelection", "== ModalProductsListActivity");
            device.Do("tap contentRecyclerView#0", "== SelectProductTypeActivity");
            device.Do("tap wizard_step_continue_button", "== CardNumberActivity");
            device.Do($"type edittext_cardname {card}");
            device.Do("tap wizard_step_continue_button", "== VerificationNumberActivity");
            device.Do($"type verification_number_edittext {code}");
            device.Do("tap wizard_step_continue_button", shows);
        }

        [Fact]
        public void Job27_ColombiaAddsTheCardWithTheTextedCode()
        {
            using var device = ColombiaDevice.LogIn(_servers, _data);
            device.Do("tap FragmentCardList_Toolbar_AddButton", "== SelectProductTypeActivity");
            Wizard(device, "40005005", "7315", "== OneTimePasswordActivity");
            var sms = (string)_servers.Get("/outbox").AsArray().Last()["text"];
            device.Do($"type fragment_add_card_otp_code_edit_text {sms[^6..]}");
            device.Do("tap fragment_add_card_otp_confirm_button", "\"**** **** 5005\"");
        }

        [Fact]
        public void Job27_PeruAddsTheCardWithoutACode()
        {
            using var device = Enrol();
            device.Do("tap NavigationButton", "== MainActivity");
            device.Do("tap home_navbar_add_card_button", "== SelectProductTypeActivity");
            Wizard(device, "40006006", "2604", "\"**** **** 6006\"");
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

            // Waits for the cards tab itself: the tab switch may land a screen after the Back.
            device.Do("back", "== MainActivity\nfragments: CardsMainPageCoreFragment");
            Assert.Contains("== (no activity: the app is closed)", device.Do("back"));
        }
    }
}
