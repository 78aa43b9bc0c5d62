using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.V1.Adapters.Configuration;
using DradaDor.Api.V1.Cards;
using DradaDor.Api.V1.Dtos.Configuration;
using DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration;
using DradaDor.Api.V2.Devices;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Currency;
using DradaDor.Base.Services.Serialization;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.CardSettings;
using DradaDor.Core.Modules.DeepLinking.Factory;
using DradaDor.Core.Modules.DeepLinking.Strategies;
using DradaDor.Core.Modules.Home;
using DradaDor.Core.Modules.MainPage;
using DradaDor.Core.Modules.MorePage;
using DradaDor.Core.Modules.SCA;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.DeepLinking;
using DradaDor.Core.Services.TabsService;
using DradaDor.Droid.Core.MainPage;
using DradaDor.Droid.Helpers;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Device;
using Xunit;

namespace DradaDor.Tests
{
    /// <summary>
    /// Each job here rests on one value being set under one name and read under another: the
    /// configuration, the adapters, the services and the screens must name the same thing.
    /// </summary>
    public class OneValueTests
    {
        private static string Asset(string name)
        {
            var root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "DradaDor.sln")))
                root = Path.GetDirectoryName(root);
            return File.ReadAllText(Path.Combine(root, "DradaDor.Droid", "Assets", name));
        }

        internal static CountryFeaturesConfiguration Features(string country) => new CountryFeaturesConfigurationAdapter()
            .Adapt(new JsonSerializer().Deserialize<CountryFeaturesConfigurationDto>(Asset(country + "_features.json")));

        internal static CountryTechnicalConfiguration Technical(string country) => new CountryTechnicalConfigurationAdapter()
            .Adapt(new JsonSerializer().Deserialize<CountryTechnicalConfigurationDto>(Asset(country + "_technical.json")));

        // Builds an object whose interface dependencies are doubles answering from the table; the
        // ones given are used as they are.
        private static T Build<T>(params object[] given)
        {
            var constructor = typeof(T).GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            return (T)constructor.Invoke(constructor.GetParameters().Select(p =>
                given.FirstOrDefault(p.ParameterType.IsInstanceOfType)
                ?? CoreDFake.Of(p.ParameterType, new Dictionary<string, object> { ["Get"] = (Func<object[], object>)(_ => Build<TaskManager>()) },
                    new List<(string, object[])>())).ToArray());
        }

        private static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);

        // A presenter that logs the kind of node each link builds when the link is followed.
        private static (NavigationService Navigation, List<string> Shown) Graph(params string[] nodes)
        {
            var shown = new List<string>();
            var answers = new Dictionary<string, object>();
            foreach (var method in typeof(IPresenter).GetMethods())
            {
                answers[method.Name] = (Func<object[], object>)(args => CoreDFake.Of<IPresenterNode>(new Dictionary<string, object>
                {
                    ["RunNodeAsync"] = (Func<object[], object>)(_ =>
                    {
                        shown.Add(method.Name + " " + string.Join(" ", args.Select(a => a is TabPresenterNodeParameter tab ? Convert.ToInt32(tab.EnumValue) : a)));
                        return Task.CompletedTask;
                    }),
                }));
            }
            var navigation = new NavigationService(new NavigationGraph(), CoreDFake.Of<IPresenter>(answers), CoreDFake.Of<IBrowserService>());
            foreach (var node in nodes)
                navigation.CreateAndAddNavigationNode("Core", node);
            return (navigation, shown);
        }

        [Fact]
        public async Task EveryTabOfTheBarHasItsItemFragmentAndTabSelectionUnderEveryName()
        {
            var mainActivity = RuntimeHelpers.GetUninitializedObject(typeof(MainActivity));
            foreach (var homeTab in new[] { true, false })
            {
                var tabsService = new TabsService(CoreDFake.Of<ICountryFeaturesConfigurationProvider>(new Dictionary<string, object>
                {
                    ["GetFeaturesConfigurationAsync"] = new CountryFeaturesConfiguration(),
                    ["IsHomeTabAvailable"] = homeTab,
                    ["IsMapsSectionAvailable"] = true,
                    ["IsDealsSectionAvailable"] = true,
                    ["IsNewsSectionAvailable"] = true,
                    ["IsOutletsSectionAvailable"] = true,
                    ["IsVeltalixBenefitsSectionAvailable"] = true,
                }));
                var tabs = await tabsService.GetMainTabsAsync(CancellationToken.None);
                var viewModel = Build<MainPageViewModel>(tabsService);

                Assert.Equal(7, tabs.Select(t => t.GetTabId()).Distinct().Count());
                foreach (var tab in tabs)
                {
                    // The bar's item (TabHelper), MainActivity's item and fragment for it, and the
                    // view model's tab switch all take the tab the service hands out.
                    Assert.Equal(tab.GetTabId(), Call(mainActivity, "GetMenuIdFromMainPageTab", tab));
                    Assert.NotNull(Call(mainActivity, "GetFragmentTagForMenuId", tab.GetTabId()));
                    Assert.NotEqual(string.Empty, tab.GetTabTitle());
                    await (Task)Call(viewModel, "ExecuteTabSelectedAsync", tab);
                    Assert.Equal(tab, viewModel.MainPageTab);
                }
            }

            // The tabs the links and screens name: the main page opens on each, and the "tab" extra
            // of a root-and-tab start reads back as the same tab.
            var main = Build<MainPageViewModel>(new TabsService(CoreDFake.Of<ICountryFeaturesConfigurationProvider>()));
            foreach (var name in new[] { "HomePage", "Payment", "Wallets", "MyWallet", "Card", "CardList", "CardsList", "MyCards",
                         "MyMap", "Places", "DiscoverExpanded", "VeltalixBenefits", "Profile", "Account", "MerchantProfile", "MoreTab" })
            {
                main.SetTab(Enum.Parse<MainPageTab>(name).ToString());
                await (Task)Call(main, "ExecuteTabSelectedAsync", main.MainPageTab);
                Assert.NotEqual(0, Call(mainActivity, "GetMenuIdFromMainPageTab", main.MainPageTab));
            }

            // Log in (the start and the welcome screen): the main page takes their place.
            var (navigation, shown) = Graph("Start", "IntroductivePage");
            new MainPageModule().UpdateNavigationGraph(navigation, (CountryFeaturesConfiguration)null);
            await navigation.NavigateToAsync("IntroductivePage", "HomePage");
            await navigation.NavigateToAsync("Start", "CardsList");
            Assert.Equal(new[] { "CreateSimpleInModal Core.MainPage", "CreateSimpleInModal Core.MainPage" }, shown);
        }

        [Fact]
        public void BalancesFormatUnderEveryAmountDisplayNameTheConfigurationGives()
        {
            // Both countries' configurations name the amount display "Default".
            foreach (var country in new[] { "colombia", "peru" })
            {
                var display = Features(country).AmountDisplay;
                foreach (var kind in new[] { display.BalanceAmountDisplay, display.BalanceDetailAmountDisplay, display.TransactionAmountDisplay })
                    Assert.Equal(84.5m.ToFormattedAmount("EUR", AmountDisplayKind.Abbreviated), 84.5m.ToFormattedAmount("EUR", kind));
            }

            string Format(string name, decimal value) => value.ToFormattedAmount("EUR", Enum.Parse<AmountDisplayKind>(name));
            var decimalSeparator = CurrencyIsoCode.EUR.GetCulture().NumberFormat.CurrencyDecimalSeparator;

            Assert.Contains("84" + decimalSeparator + "50", Format("Default", 84.5m));
            Assert.Contains("M", Format("Default", 2500000m));
            Assert.Contains("234" + decimalSeparator + "56", Format("Digits", 1234.56m));
            Assert.DoesNotContain("M", Format("Digits", 2500000m));
            Assert.DoesNotContain(decimalSeparator + "5", Format("DigitsGray", 1234.56m));
            Assert.Contains("1", Format("DigitsGray", 1234.56m));
            Assert.Equal(string.Empty, Format("NoBalance", 84.5m));
            // A transaction amount carries its movement's sign.
            Assert.StartsWith("- ", 12.5m.ToFormattedTransactionAmount("EUR", MovementType.Debit, TransactionKind(Features("colombia"))));
            Assert.StartsWith("+ ", 12.5m.ToFormattedTransactionAmount("EUR", Enum.Parse<MovementType>("Positive"), AmountDisplayKind.Default));

            static AmountDisplayKind TransactionKind(CountryFeaturesConfiguration features) => features.AmountDisplay.TransactionAmountDisplay;
        }

        [Fact]
        public async Task LinksOpenTheWayTheirCallersNeed()
        {
            // The contact form reads what its selection screens return: they open for a result.
            var (more, moreShown) = Graph("IntroductivePage");
            new MorePageModule().UpdateNavigationGraph(more, (CountryFeaturesConfiguration)null);
            await more.NavigateToAsync("ContactUsForm", "ContactUsReasonModal");
            await more.NavigateToAsync("ContactUsForm", "CountryPrefixSelection");
            Assert.All(moreShown, s => Assert.StartsWith("CreateModal ", s));

            // The home contents stay inside the home page; its card detail is pushed inside too.
            var (home, homeShown) = Graph("HomePage", "CardSettings", "PendingActivation");
            new HomeModule().UpdateNavigationGraph(home, (CountryFeaturesConfiguration)null);
            await home.NavigateToAsync("HomePage", "HomeMultiCards");
            await home.NavigateToAsync("HomePage", "HomeCardDetail");
            await home.NavigateToAsync("HomePage", "PendingActivation");
            await home.NavigateToAsync("PendingActivation", "HomePage");
            Assert.Equal(new[] { "CreateInsideContent Core.HomeMultiCards True", "CreateInsideContent Core.HomeCardDetail False",
                "Create Core.PendingActivation", "CreateBack Core.HomePage" }, homeShown);

            // Removing a card, and the end of the biometrics set-up, bring the main page up on a tab
            // from another screen; the SCA screens go back to an open screen or open it.
            var (settings, settingsShown) = Graph("CardDetails", "CardsList", "HomePage", "PendingActivation");
            new CardSettingsModule().UpdateNavigationGraph(settings, (CountryFeaturesConfiguration)null);
            await settings.NavigateToAsync("RemoveCard", "HomePage");
            Assert.Equal($"CreateRootTab Core.MainPage {(int)MainPageTab.Home}", Assert.Single(settingsShown));

            var (sca, scaShown) = Graph("Start", "IntroductivePage", "HomePage", "CardsList");
            new ScaModule().UpdateNavigationGraph(sca, (CountryFeaturesConfiguration)null);
            await sca.NavigateToAsync("Start", "BiometricsRegistration");
            await sca.NavigateToAsync("BiometricsAllSet", "HomePage");
            Assert.Equal(new[] { "CreateDismissTop Core.BiometricsRegistration", $"CreateRootTab Core.MainPage {(int)MainPageTab.Home}" }, scaShown);
        }

        [Fact]
        public async Task CardAndDeviceRequestsSendTheValueTheApiKnows()
        {
            // The card settings' PIN, change-PIN and activation pages are asked with the option
            // the API expects.
            var calls = new List<(string Name, object[] Args)>();
            var cards = Build<CardsService>(CoreDFake.Of<DradaDor.Api.V1.Cards.ICardsApi>(null, calls));
            await cards.GetRevealPinUrlAsync("meal", "1", CancellationToken.None);
            await cards.GetChangePinUrlAsync("meal", "1", CancellationToken.None);
            await cards.GetActivateCardUrlAsync("meal", "1", CancellationToken.None);
            Assert.Equal(new[] { "GET_PIN", "SET_PIN", "ACTIVATE" },
                calls.Select(c => ((PinRevealOptions)c.Args[2]).GetPinRevealOptionApiString()));

            // The SCA enrolment registers the phone at the first log in.
            var devices = RuntimeHelpers.GetUninitializedObject(typeof(DevicesApi));
            Assert.Equal("mobile", Call(devices, "AddDeviceSourceToString", AddDeviceSource.FirstLogin));
            Assert.Equal("mobile", Call(devices, "AddDeviceSourceToString", AddDeviceSource.Settings));

            // The configured identifiers show the masked PAN on the card list and card detail.
            Assert.Contains(CardIdentifiers.Pan, Features("colombia").CardList.DisplayedIdentifiers);
            Assert.Contains(CardIdentifiers.CardNumber, Features("peru").CardDetails.DisplayedIdentifiers);
        }

        [Fact]
        public async Task EmailLinksAreRoutedByTheStartAndReachTheirStrategy()
        {
            var technical = Technical("colombia");
            var parser = new DeepLinkingUrlParserService(CoreDFake.Of<ICountryTechnicalConfigurationProvider>(
                new Dictionary<string, object> { ["GetTechnicalConfigurationAsync"] = technical }));
            var factory = Build<DeepLinkingFactory>(parser);
            var links = new Dictionary<string, Type>
            {
                ["https://links.example/app/user/activate-account?username=a&validation_code=1"] = typeof(VerifyEmailDeepLinkingStrategy),
                ["https://links.example/app/user/reset-password?username=a&validation_code=1"] = typeof(ResetPasswordDeepLinkingStrategy),
                ["https://links.example/app/user/change-email?username=a&validation_code=1"] = typeof(ChangeEmailDeepLinkingStrategy),
            };

            foreach (var (url, strategy) in links)
            {
                Assert.True(await parser.IsFeatureSupportedAsync(url, CancellationToken.None), url);
                // The start sends a link on only when it is one of the flows it knows.
                Assert.Contains(parser.GetPageType(url), new[] { DeepLinkingActionType.SignUp, DeepLinkingActionType.Login, DeepLinkingActionType.OngoingProcess });
                Assert.IsType(strategy, factory.Get(url));
            }
            Assert.Equal(DeepLinkingActionType.BatchInbox, parser.GetPageType("https://links.example/notification/1"));
            Assert.Equal(DeepLinkingActionType.None, parser.GetPageType("https://links.example/other"));
        }
    }
}
