using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.AppServices.Cards;
using DradaDor.Core.Modules.ActivateCard;
using DradaDor.Core.Modules.AddCard;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Core.Modules.CardSettings;
using DradaDor.Core.Modules.Home;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services;
using DradaDor.Core.Services.AddCard;
using DradaDor.Core.Services.Payment;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using Newtonsoft.Json;
using Xunit;

namespace DradaDor.Tests
{
    public class MendInPlaceTests
    {
        private static T Create<T>(Dictionary<string, object> answers, params object[] real)
        {
            answers["GetDefaultTimeoutAsync"] = TimeSpan.FromSeconds(30);
            var taskManagerFactory = new TaskManagerFactory(CoreDFake.Of<IErrorHandler>(answers),
                CoreDFake.Of<ITimeoutProvider>(answers), CoreDFake.Of<ILogoutService>(answers));
            var arguments = typeof(T).GetConstructors().Single().GetParameters()
                .Select(p => p.ParameterType == typeof(ITaskManagerFactory) ? taskManagerFactory
                    : real.FirstOrDefault(p.ParameterType.IsInstanceOfType) ?? CoreDFake.Of(p.ParameterType, answers, new List<(string, object[])>()))
                .ToArray();
            return (T)Activator.CreateInstance(typeof(T), arguments);
        }

        // Home (job 11): a card cell shows the card's type, brand, balance, status and expiry
        // through the cards app service and the amount display service.
        [Fact]
        public async Task HomeCardShowsTypeBalanceStatusAndExpiry()
        {
            var answers = new Dictionary<string, object> { ["GetFeaturesConfigurationAsync"] = new CountryFeaturesConfiguration
            {
                AmountDisplay = new AmountDisplayConfiguration { BalanceAmountDisplay = AmountDisplayKind.AllDigits }
            } };
            var card = new Card
            {
                Status = CardStatus.Blocked,
                ExpirationDate = new DateTime(2028, 1, 31),
                LastRefreshDate = DateTime.UtcNow,
                Balances = new List<Balance> { new Balance { SolutionCode = "Gift", Brand = "visa", RemainingAmount = 8450, Currency = "EUR" } }
            };
            var cell = Create<BigCardCellViewModel>(answers, BigCardType.Detail, new CardsAppServiceFactory(),
                new AmountDisplayService(CoreDFake.Of<DradaDor.Base.Services.Configuration.State.ICountryFeaturesConfigurationProvider>(answers)));

            await cell.SetDataAsync(new BigCardCellViewModelParameters(card, null, null), CancellationToken.None);

            Assert.Equal(CardTypes.Gift, cell.CardType);
            Assert.Equal("visa", cell.CardProduct);
            Assert.Contains("84", cell.CardRemainingAmount);
            Assert.Equal("EUR", cell.CardCurrency);
            Assert.Equal(Colors.Red, cell.CardStatusColor);
            Assert.False(string.IsNullOrEmpty(cell.CardStatusText));
            Assert.Contains("2028", cell.CardExpirationDate);
            Assert.False(string.IsNullOrEmpty(cell.LastUpdate));
        }

        // Home (job 11): under MultiWallet, an ordered card whose wallet shows its logo offers
        // "Let's configure payment", and the button opens that wallet's payment set-up for the card.
        [Fact]
        public async Task HomeCardActivationOpensTheWalletsPaymentSetUp()
        {
            var calls = new List<(string Name, object[] Args)>();
            var answers = new Dictionary<string, object>
            {
                ["IsActiveAsync"] = true,
                ["IsCardPaymentVisibleAsync"] = true,
                ["GetCardVisualAsync"] = new PaymentCardVisual { ProviderLogo = true, Name = "Epay" },
            };
            answers["GetPaymentProviderAsync"] = (Func<object[], object>)(a => (ContactLessPayment)a[0] == ContactLessPayment.Epay ? CoreDFake.Of<IPaymentFacade>(answers, calls) : null);
            var card = new Card { CardReference = "7", CardClass = "meal", ProductReference = "meal", Status = CardStatus.Ordered,
                Balances = new List<Balance> { new Balance { Brand = "visa", RemainingAmount = 100, Currency = "PEN" } } };
            var cell = Create<BigCardCellViewModel>(answers, BigCardType.CardSelected, new CardsAppServiceFactory(), Create<ActivateCardFactory>(answers),
                new AmountDisplayService(CoreDFake.Of<DradaDor.Base.Services.Configuration.State.ICountryFeaturesConfigurationProvider>(answers)));

            await cell.SetDataAsync(new BigCardCellViewModelParameters(card, null, null), CancellationToken.None);
            await cell.ActivateCardAsyncCommand.ExecuteAsync();

            Assert.True(cell.DisplayActivateCardButton);
            Assert.Equal(DradaDor.Localization.Strings.Home_LetsConfigurePayment, cell.ActivateText);
            var navigation = Assert.Single(calls, c => c.Name == "NavigateToPaymentAsync");
            Assert.Equal(new object[] { "HomePage", "meal", "meal", "7" }, navigation.Args.Take(4));
        }

        // Card settings (job 19): the sections are the card template's "CardSettings" features as
        // the card JSON carries them; a feature of another name gives no cells.
        [Fact]
        public async Task CardSettingsListsTheSettingsOfTheCardTemplatesCardSettingsSection()
        {
            var dto = JsonConvert.DeserializeObject<CardDto>(@"{ ""card_ref"": ""1"", ""class"": ""meal"", ""status"": ""active"",
                ""balances"": [ { ""product_ref"": ""meal"" } ],
                ""settings"": { ""is_blocked_card_field_displayed"": true, ""is_pin_reveal_field_displayed"": true },
                ""template"": { ""features"": [
                    { ""section_name"": ""cardsettings"", ""settings"": [ { ""type"": ""BlockCardTemporarily"" } ] },
                    { ""section_name"": ""CardDetails"", ""settings"": [ { ""type"": ""RevealPin"" } ] } ] } }");
            var card = new CardsAdapter(CoreDFake.Of<DradaDor.Base.Services.Monitoring.IEventTracker>(), new List<Product> { new Product { ProductRef = "meal" } }, false).Adapt(dto);
            var answers = new Dictionary<string, object>
            {
                ["ReadAsync"] = new CardSettingsParameter("meal", "1"),
                ["GetCardByCardAndProductReferenceAsync"] = card,
            };
            var viewModel = Create<CardSettingsViewModel>(answers);

            await viewModel.StartAsync(CoreDFake.Of<IParameterReader>(answers));

            Assert.IsType<CardSettingsCardCellViewModel>(viewModel.CellViewModels[0]);
            Assert.IsType<SwitchCellViewModel>(Assert.Single(viewModel.CellViewModels.Skip(1)));
        }

        // Card settings (job 19): the Veltalix Pay default-card switch shows the wallet's default
        // card, and can be used once the card is in the wallet.
        [Fact]
        public async Task CardSettingsDefaultCardSwitchFollowsTheWallet()
        {
            var dto = JsonConvert.DeserializeObject<CardDto>(@"{ ""card_ref"": ""1"", ""class"": ""meal"", ""status"": ""active"",
                ""balances"": [ { ""product_ref"": ""meal"" } ], ""settings"": { },
                ""template"": { ""features"": [ { ""section_name"": ""CardSettings"", ""settings"": [ { ""type"": ""SetDefaultPaymentCard"" } ] } ] } }");
            var answers = new Dictionary<string, object>
            {
                ["ReadAsync"] = new CardSettingsParameter("meal", "1"),
                ["GetCardByCardAndProductReferenceAsync"] = new CardsAdapter(CoreDFake.Of<DradaDor.Base.Services.Monitoring.IEventTracker>(), new List<Product> { new Product { ProductRef = "meal" } }, false).Adapt(dto),
                ["GetContactlessPaymentConfigurationAsync"] = new PaymentConfiguration { Provider = ContactLessPayment.Epay },
                ["GetCardVisual"] = (Func<object[], object>)(a => new PaymentCardVisual { IsDefaultCard = (string)a[0] == "1" }),
                ["IsDigitallyActiveCardAsync"] = DigitalCardStatus.Available,
            };
            answers["GetPaymentProviderAsync"] = CoreDFake.Of<IPaymentFacade>(answers);
            var viewModel = Create<CardSettingsViewModel>(answers);

            await viewModel.StartAsync(CoreDFake.Of<IParameterReader>(answers));

            var cell = Assert.IsType<SwitchCellViewModel>(Assert.Single(viewModel.CellViewModels.Skip(1)));
            Assert.True(cell.IsToggled);
            Assert.True(cell.Enabled);
        }

        // Add card's product list (job 27): a zero count of products to add shows the server error
        // even though a list came back; a count lists the products.
        [Fact]
        public async Task ProductListShowsTheServerErrorWhenNoProductCanBeAdded()
        {
            var answers = new Dictionary<string, object>
            {
                ["SearchProductsByLocationAsync"] = (IReadOnlyList<Product>)new List<Product> { new Product { Brand = "visa" } },
                ["CountOfProductsToAddAsync"] = (int?)0,
            };
            var viewModel = Create<ModalProductsViewModel>(answers);

            await viewModel.StartAsync();
            Assert.Equal(ServiceErrorKind.ServerError, viewModel.ServiceErrorKind);
            Assert.Empty(viewModel.Items);

            answers["CountOfProductsToAddAsync"] = (int?)1;
            await viewModel.StartAsync();
            Assert.Equal("visa", Assert.Single(viewModel.Items).Title);
        }
    }
}
