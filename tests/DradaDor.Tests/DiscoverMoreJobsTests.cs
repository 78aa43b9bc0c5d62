using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Essentials;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.AccountPage;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters;
using DradaDor.Core.Modules.Discover.Slider;
using DradaDor.Core.Modules.MorePage;
using DradaDor.Core.Modules.MorePage.ContactForm;
using DradaDor.Core.Modules.NotificationList;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services;
using DradaDor.Core.Services.Compatibility;
using DradaDor.Core.Services.CustomerEngagement;
using DradaDor.Core.Services.PopinManager;
using DradaDor.Core.Services.ServiceFiltering;
using DradaDor.Core.ViewServices;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.BatchInboxNotifications;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using Xunit;

namespace DradaDor.Tests
{
    // Discover's filters, the account menu, contact, rate, tutorial and the notifications inbox (jobs 38, 48-52),
    // each through its view model as the screens drive it.
    public class DiscoverMoreJobsTests
    {
        private static List<(string Name, object[] Args)> _calls;

        private static T Fake<T>(Dictionary<string, object> answers = null) => CoreDFake.Of<T>(answers, _calls);

        private static TaskManagerFactory Tasks() => new TaskManagerFactory(Fake<IErrorHandler>(), Fake<ITimeoutProvider>(), Fake<ILogoutService>());

        private static ICountryFeaturesConfigurationProvider Features(CountryFeaturesConfiguration configuration)
            => Fake<ICountryFeaturesConfigurationProvider>(new Dictionary<string, object> { ["GetFeaturesConfigurationAsync"] = configuration });

        // Preferences kept in memory, as the app's store keeps them.
        private static IPreferences Preferences()
        {
            var store = new Dictionary<string, object>();
            return Fake<IPreferences>(new Dictionary<string, object>
            {
                ["Get"] = (Func<object[], object>)(args => store.TryGetValue((string)args[0], out var value) ? value : args[1]),
                ["Set"] = (Func<object[], object>)(args => store[(string)args[0]] = args[1]),
            });
        }

        public DiscoverMoreJobsTests() => _calls = new List<(string Name, object[] Args)>();

        // Job 38: the selected card's filter opens expanded on its categories, a category opens on its
        // sub-categories, and the sub-category picked is what the filter applies.
        [Fact]
        public async Task Filters_expand_a_card_on_its_categories_and_apply_the_one_picked()
        {
            var restaurants = new Category { Reference = "restaurant", Title = "Restaurants" };
            var food = new Category { Reference = "food", Title = "Food", SubCategories = new[] { restaurants, new Category { Reference = "grocery", Title = "Groceries" } } };
            var meal = new AffiliateFilter { Name = "mastercard 1001", Ref = "meal_voucher-40001001", HasOutletMap = true };
            var gift = new AffiliateFilter { Name = "visa 2002", Ref = "gift_pass-40002002", HasOutletMap = true };
            var filters = new FiltersComponentViewModel(Fake<IErrorHandler>(), Fake<IEventTracker>(), Tasks(), Fake<DradaDor.Base.Sca.IScaManager>());

            await filters.SetDataAsync(new FiltersComponentData(new[] { meal, gift },
                new Dictionary<AffiliateFilter, IReadOnlyCollection<Category>> { [meal] = new[] { food }, [gift] = new Category[0] },
                new SelectionData(meal, null)), CancellationToken.None);
            Assert.Equal(new[] { "mastercard 1001", "Food", "visa 2002" }, filters.CellViewModels.Select(c => c.Text));

            await filters.CellViewModels[1].ExpandOrCollapseAsyncCommand.ExecuteAsync();
            Assert.Equal(new[] { "mastercard 1001", "Food", "Restaurants", "Groceries", "visa 2002" }, filters.CellViewModels.Select(c => c.Text));

            await ((CategoryCellViewModel)filters.CellViewModels[2]).SelectOrUnselectCommand.ExecuteAsync();
            var selection = filters.GetSelectionData();
            Assert.Equal(meal, selection.AffiliateFilter);
            Assert.Equal(new[] { restaurants }, selection.Categories);
        }

        // Job 38: the filters load again with no stored selection after one was restored; the list
        // shows with nothing selected.
        [Fact]
        public async Task Filters_load_again_without_a_selection_after_one_was_restored()
        {
            var meal = new AffiliateFilter { Name = "mastercard 1001", Ref = "meal_voucher-40001001", HasOutletMap = true };
            var filters = new FiltersComponentViewModel(Fake<IErrorHandler>(), Fake<IEventTracker>(), Tasks(), Fake<DradaDor.Base.Sca.IScaManager>());
            await filters.SetDataAsync(new FiltersComponentData(new[] { meal }, null, new SelectionData(meal, null)), CancellationToken.None);

            await filters.SetDataAsync(new FiltersComponentData(new[] { meal }, null, null), CancellationToken.None);

            Assert.Equal(new[] { "mastercard 1001" }, filters.CellViewModels.Select(c => c.Text));
            Assert.Null(filters.GetSelectionData().AffiliateFilter);
        }

        // Job 37: dragging the list panel up from the middle opens it in full; a short drag had brought
        // it from closed to the middle.
        [Fact]
        public async Task Slider_dragged_up_from_the_middle_opens()
        {
            var slider = new SliderComponentViewModel(Fake<IErrorHandler>(), Tasks(), Fake<DradaDor.Base.Sca.IScaManager>());
            slider.InitializeViewModel(SlideType.List);
            slider.HeightFrame = 400;

            foreach (var expected in new[] { SlidePosition.Middle, SlidePosition.Open })
            {
                await slider.BeginSlideCommand.ExecuteAsync((0, 300));
                await slider.EndSlideCommand.ExecuteAsync((0, 150));
                Assert.Equal(expected, slider.SlidePosition);
            }
        }

        // Job 37: the outlet services of another page are fetched for that page, not taken from the
        // first page kept in the cache.
        [Fact]
        public async Task Service_filtering_gets_each_page_its_own_outlet_services()
        {
            var service = new ServiceFilteringService(Fake<DradaDor.Api.V1.ServiceFiltering.IServiceFilteringApi>(new Dictionary<string, object>
            {
                ["GetOutletsAsync"] = (Func<object[], object>)(args => new[] { new OutletServiceData { Label = "page " + ((AffiliatesServiceFilteringParameters)args[0]).PageIndex } }),
            }), new DradaDor.Repository.Base.MemoryCacheManager());

            var first = await service.GetOutletsAsync(new AffiliatesServiceFilteringParameters(10, 0), CancellationToken.None);
            var second = await service.GetOutletsAsync(new AffiliatesServiceFilteringParameters(10, 1), CancellationToken.None);

            Assert.Equal(new[] { "page 0", "page 1" }, new[] { first.Single().Label, second.Single().Label });
        }

        // Job 48: the account menu offers the profile, the contact form, the configured links and the
        // tutorial; the notifications switch turned off unsubscribes the cards, and log out leads to
        // the welcome screen.
        [Fact]
        public async Task Account_menu_lists_its_entries_switches_notifications_and_logs_out()
        {
            var features = new[] { Feature.Information, Feature.NewNativeFormEmail, Feature.Tutorial };
            var menu = new AccountMenuViewModel(Fake<IBrowserService>(), Fake<DradaDor.Base.Services.Cache.ICacheUpdateService>(), Fake<IConfigurationService>(),
                Features(new CountryFeaturesConfiguration { MoreLinks = new List<MoreLinkConfiguration> { new MoreLinkConfiguration { Type = MoreLinkType.Faq, Content = "https://help.example/faq" } } }),
                Fake<ICountryTechnicalConfigurationProvider>(), Fake<IEmailService>(), Fake<IEventTracker>(),
                Fake<IFeatureFlippingService>(new Dictionary<string, object> { ["IsActiveAsync"] = (Func<object[], object>)(args => features.Contains((Feature)args[0])) }),
                Fake<DradaDor.Core.Services.FormattedVersion.IFormattedVersionService>(), Fake<ILogoutService>(), Fake<INavigationService>(),
                Fake<INotificationAuthorization>(new Dictionary<string, object> { ["GetAuthorizationAsync"] = true }),
                Fake<INotificationService>(new Dictionary<string, object> { ["GetStatus"] = true }), Preferences(), Fake<DradaDor.Core.ViewServices.ISettingsDialogService>(), Tasks(), Fake<DradaDor.Base.Sca.IScaManager>());

            await menu.StartAsync();

            var texts = menu.CellViewModels.Select(c => c.Text).ToList();
            Assert.Equal(new[] { Strings.AccountMenu_Profile, Strings.AccountMenu_ContactGroup, Strings.More_Text_ContactUs, DradaDor.Core.Helpers.StringsHelper.GetMoreLinkTitle(MoreLinkType.Faq), Strings.More_Text_Tutorial }, texts.Take(5));
            var notifications = menu.CellViewModels.OfType<SwitchCellViewModelV2>().Single();
            Assert.True(notifications.IsSelected);

            await notifications.TogglesAsyncCommand.ExecuteAsync(notifications);
            Assert.Contains(_calls, c => c.Name == nameof(INotificationService.UnregisterAllCardsAsync) && (NotificationMode)c.Args[0] == NotificationMode.StayConnectedToCards);

            await menu.CellViewModels.OfType<ButtonCellViewModelV2>().Single().MainInteractionAsyncCommand.ExecuteAsync(null);
            var logout = _calls.FindIndex(c => c.Name == nameof(ILogoutService.LogoutAsync));
            Assert.True(logout >= 0);
            Assert.Contains(_calls.Skip(logout), c => c.Name == nameof(INavigationService.NavigateToAsync) && (string)c.Args[1] == "IntroductivePage");
        }

        // Job 49: the message is sent only once a reason, a message and a phone number are given,
        // with the reason the reason screen returned.
        [Fact]
        public async Task Contact_form_sends_the_reason_and_message_once_all_are_given()
        {
            var form = new ContactUsFormViewModel(Tasks(), Fake<DradaDor.Base.Services.Cache.ICacheUpdateService>(), Fake<IEventTracker>(), Fake<INavigationService>(),
                Fake<DradaDor.Base.Services.Countries.ICountryService>(new Dictionary<string, object> { ["GetCountryFromPreferences"] = DradaDor.Base.Services.Countries.Country.Colombia }),
                Features(new CountryFeaturesConfiguration()), Fake<IBrowserService>(), Fake<IEmailService>(), Fake<IPhoneDialer>(),
                Fake<DradaDor.Core.Services.UserActions.IUserActionsService>(), Fake<DradaDor.Core.Services.Contact.IPhoneNumberValidatorsService>(new Dictionary<string, object> { ["IsPhoneNumberValid"] = true }),
                Fake<DradaDor.Base.Sca.IScaManager>());
            await form.StartAsync();
            form.PhoneNumber = "3001234567";

            async Task Return(ContactUsModalPage page, object result)
            {
                form.NavigatingFromPage = page;
                await form.OnModalResultAsync(Fake<IParameterReader>(new Dictionary<string, object> { ["ReadAsync"] = result }));
            }
            await Return(ContactUsModalPage.Reason, new ContactReasonParameter(new ContactReason { Label = "My balance", Reference = "balance" }));
            await Return(ContactUsModalPage.Message, new ContactUsMessageParameter("  ", null));
            Assert.False(form.IsDataValid);

            await Return(ContactUsModalPage.Message, new ContactUsMessageParameter("My top-up is missing", null));
            Assert.True(form.IsDataValid);
            await form.SendAsyncCommand.ExecuteAsync();

            var sent = _calls.Single(c => c.Name == "ContactUsAsync").Args;
            Assert.Equal(new object[] { "My balance", "My top-up is missing", "balance" }, sent.Take(3));
        }

        // Job 50: the rate pop-in comes on the configured opening; "Not now" on it snoozes it.
        [Fact]
        public async Task Rate_popin_comes_on_the_configured_opening_and_not_now_snoozes_it()
        {
            var popins = new PopinManager(new PopinCounter(Preferences()),
                Features(new CountryFeaturesConfiguration { Popins = new List<PopinConfiguration> { new PopinConfiguration { Type = PopinType.RateAndFeedback, Group = PopinGroup.Default, MaximumOpenings = 3, MinimumOpenings = 5, MinimumDays = 7, SnoozePeriod = 30 } } }),
                Fake<ICrashReport>(), Fake<IEventTracker>(), Fake<INavigationService>(), Fake<ICustomerEngagementService>());
            var due = new List<PopinType?>();
            for (var opening = 0; opening < 3; opening++)
            {
                await popins.IncrementOpenedAppCountersAsync();
                due.Add(await popins.WhatShouldTriggerNowAsync(CancellationToken.None));
            }
            Assert.Equal(new PopinType?[] { null, null, PopinType.RateAndFeedback }, due);

            var rate = new RateAndFeedbackViewModel(Tasks(), Features(new CountryFeaturesConfiguration()), Fake<DradaDor.Base.Services.Cache.ICacheUpdateService>(), Fake<INavigationService>(), Fake<IEventTracker>(),
                Fake<DradaDor.Core.ViewServices.IRateAppViewService>(), Fake<IBrowserService>(), Fake<IEmailService>(), Fake<IDeviceInfo>(), popins, Fake<IPhoneDialer>(), Fake<DradaDor.Base.Sca.IScaManager>());
            await rate.StartAsync(Fake<IParameterReader>(new Dictionary<string, object> { ["ReadAsync"] = new PopinBehaviorParameter { Behavior = CloseBehavior.Dismiss, FromPopin = true } }));
            await rate.NoAsyncCommand.ExecuteAsync();

            Assert.Equal(RateAndFeedbackMode.Feedback, rate.Mode);
            await popins.IncrementOpenedAppCountersAsync();
            Assert.Null(await popins.WhatShouldTriggerNowAsync(CancellationToken.None));
        }

        // Job 51: every page of the configured tutorial has its text and a picture on the tutorial screen.
        [Fact]
        public async Task Tutorial_pages_of_the_configuration_each_have_a_picture()
        {
            var compatible = Fake<ICompatibilityCheck>(new Dictionary<string, object> { ["IsCompatibleAsync"] = true });
            var tutorial = new TutorialViewModel(Tasks(), Fake<DradaDor.Base.Services.Cache.ICacheUpdateService>(), Fake<IEventTracker>(), Fake<INavigationService>(),
                Features(new CountryFeaturesConfiguration { Tutorials = new[] { "Welcome", "TheApp", "VeltalixWorld" }.Select(page => new TutorialConfiguration { Page = Enum.Parse<TutorialPageTypes>(page) }).ToList() }),
                Fake<IFactory<ICompatibilityCheck>>(new Dictionary<string, object> { ["GetAsync"] = compatible }),
                Fake<DradaDor.Core.Services.Cards.ICardSettingsFeatureService>(), Fake<DradaDor.Core.Services.Cards.ICardsService>(), Fake<DradaDor.Base.Sca.IScaManager>());

            await tutorial.StartAsync();

            var pictures = (Dictionary<string, int>)typeof(DradaDor.Droid.Core.MorePage.TutorialActivity).GetField("_images", BindingFlags.Instance | BindingFlags.NonPublic)!
                .GetValue(new DradaDor.Droid.Core.MorePage.TutorialActivity());
            Assert.Equal(3, tutorial.NumberOfSteps);
            Assert.All(tutorial.Pages, page => Assert.False(string.IsNullOrEmpty(page.Title)));
            Assert.All(tutorial.Pages, page => Assert.True(pictures.ContainsKey($"{page.Type}_{page.PageNumber}"), $"{page.Type}_{page.PageNumber}"));
        }

        // Job 51 in Peru: its Veltalix Pay pages need the NFC Epay check, which asks the payment
        // manager for the configured contactless provider: Peru's Epay wallet, so they show.
        [Fact]
        public async Task Tutorial_of_Peru_shows_its_Veltalix_Pay_pages()
        {
            var peru = Features(OneValueTests.Features("peru"));
            var epay = Fake<DradaDor.Core.Services.Payment.IPaymentFacade>(new Dictionary<string, object> { ["get_ServiceType"] = ContactLessPayment.Epay, ["get_IsDeviceCompatible"] = true });
            var payments = new DradaDor.Core.Services.Payment.PaymentManager(new[] { epay }, peru, Fake<DradaDor.Core.Services.Permission.IPermissionService>(),
                Fake<DradaDor.Base.ViewServices.IDialogService>(), Fake<DradaDor.Core.Services.Security.IDeviceSettingService>());
            var checks = Fake<IFactory<ICompatibilityCheck>>(new Dictionary<string, object>
            {
                ["GetAsync"] = (Func<object[], object>)(args => (CompatibilityTypes)args[0] == CompatibilityTypes.NfcEpay ? new NfcEpayCompatibilityCheck(payments) : new AnyCompatibilityCheck()),
            });
            var tasks = new TaskManagerFactory(Fake<IErrorHandler>(), Fake<ITimeoutProvider>(new Dictionary<string, object> { ["GetDefaultTimeoutAsync"] = TimeSpan.FromSeconds(30) }), Fake<ILogoutService>());
            var tutorial = new TutorialViewModel(tasks, Fake<DradaDor.Base.Services.Cache.ICacheUpdateService>(), Fake<IEventTracker>(), Fake<INavigationService>(), peru, checks,
                Fake<DradaDor.Core.Services.Cards.ICardSettingsFeatureService>(), Fake<DradaDor.Core.Services.Cards.ICardsService>(), Fake<DradaDor.Base.Sca.IScaManager>());

            await tutorial.StartAsync();

            Assert.Equal(new[] { TutorialPageTypes.Welcome, TutorialPageTypes.TheApp, TutorialPageTypes.VeltalixWorld, TutorialPageTypes.Epay, TutorialPageTypes.Epay, TutorialPageTypes.Epay },
                tutorial.Pages.Select(page => page.Type));
        }

        // Job 52: the inbox lists what the engagement service fetched, in a mode that service serves,
        // and a notification opens its details.
        [Fact]
        public async Task Inbox_lists_the_notifications_and_opens_one()
        {
            var served = new[] { UpdateMode.CacheFirstTimeSpanCheck, UpdateMode.Synchronous, UpdateMode.Cache };
            var notifications = new List<BatchNotificationContent>
            {
                new BatchNotificationContent { NotificationIdentifier = "n2", Title = "New partner near you", Body = "El Llanero takes your card.", Date = DateTime.Today },
                new BatchNotificationContent { NotificationIdentifier = "n1", Title = "Your top-up arrived", Body = "100 EUR.", Date = DateTime.Today },
            };
            var inbox = new NotificationListViewModel(Tasks(), Fake<DradaDor.Base.Services.Cache.ICacheUpdateService>(), Fake<INavigationService>(), Fake<IEventTracker>(),
                Fake<ICustomerEngagementService>(new Dictionary<string, object>
                {
                    ["GetNotificationsAsync"] = (Func<object[], object>)(args => served.Contains((UpdateMode)args[0]) ? notifications : throw new ArgumentException("UpdateMode not recognized")),
                }), Fake<DradaDor.Base.Sca.IScaManager>());

            await inbox.StartAsync();

            Assert.Equal(new[] { "n2", "n1" }, inbox.CellViewModels.OfType<NotificationCellViewModel>().Select(c => c.Notification.NotificationIdentifier));
            await inbox.SelectNotificationAsyncCommand.ExecuteAsync(notifications[1]);
            var details = _calls.Single(c => c.Name == nameof(INavigationService.NavigateToAsync));
            Assert.Equal("NotificationDetails", details.Args[1]);
            Assert.Equal("Your top-up arrived", ((NotificationParameter)details.Args[2]).Title);
        }
    }

    // Job 52 from a Batch link on the Device: a notification tapped goes through the start, which opens
    // its details over whichever screen it reached first (Peru's PIN screen, Colombia's rate pop-in on
    // the app's third opening), and that screen hands the notification on: the details show its title.
    public class NotificationOverTheFirstScreenJob : ScaJobsTests
    {
        public NotificationOverTheFirstScreenJob(ScaServers servers) : base(servers)
        {
        }

        private static string Tap(ScaDevice device)
        {
            device.Do("batch title=\"Your top-up arrived\" body=\"100 EUR.\" deeplink=myveltalixglobal://batch/notification/top-up", "notification#0");
            return device.Do("notification 0", "== NotificationDetailsActivity");
        }

        [Fact]
        public void Job52_PeruOverThePinScreen()
        {
            Enrol().Dispose();
            using var device = new ScaDevice(_servers, _data);
            device.Do(null, "\"Enter your PIN\"");
            Assert.Contains("notificationTitle (TextView) \"Your top-up arrived\"", Tap(device));
        }

        [Fact]
        public void Job52_ColombiaOverTheRatePopIn()
        {
            ColombiaDevice.LogIn(_servers, _data).Dispose();
            using (var second = new ScaDevice(_servers, _data))
                second.Do(null, "fragments: CardsMainPageCoreFragment");
            using var device = new ScaDevice(_servers, _data);
            device.Do(null, "== RateAndFeedbackActivity");
            Assert.Contains("notificationTitle (TextView) \"Your top-up arrived\"", Tap(device));
        }
    }

    // Jobs 37-39 on Discover: Peru (Scooter feature on) shows the scooter button and its "Take away"
    // chip lists only the outlets with that service, all again once removed; Colombia (feature off)
    // shows no scooter button, and a search without result shows the "no affiliate" text.
    public class DiscoverServicesJob : ScaJobsTests
    {
        public DiscoverServicesJob(ScaServers servers) : base(servers)
        {
        }

        [Fact]
        public void Job37_PeruTakeAwayListsOnlyItsOutletsUntilRemoved()
        {
            using var device = Enrol();
            device.Do("tap NavigationButton", "== MainActivity");
            device.Do("tap navigation_item_discover", "\"Libreria Huallaga\"");
            device.Do("tap scooterButton", "\"Take away\"");

            // The outlets come nearest first, Libreria Huallaga (card terminal only) before Cafe Miraflores.
            const string First = "#0\n          affiliate_listViewItem (AffiliateListViewItem)\n            affiliate_title (TextView) ";
            device.Do("tap serviceFilteringRecyclerView#1", First + "\"Cafe Miraflores\"");
            device.Do("tap serviceFilteringRecyclerView#1", First + "\"Libreria Huallaga\"");
        }

        [Fact]
        public void Job37_39_ColombiaHasNoScooterButtonAndAnEmptySearchSaysSo()
        {
            using var device = ColombiaDevice.WhereToUseMyCard(_servers, _data);
            device.Do(null, "\"Mercado La Esperanza\"");
            device.Do("tap scooterButton", "nothing named scooterButton");

            device.Do("tap searchButton", "== AffiliatesSearchCoreActivity");
            device.Do("type affiliatesSearchCore_searchEntry qqq");
            device.Do("tap affiliatesSearchCore_okButton", $"emptyView_Text (TextView) \"{Strings.Affiliates_List_Text_NoAffiliate}\"");
        }
    }

    // Back on the rate screen opened from More: its OnBackPressed finishes it, then its close command
    // dismisses once more against the current activity, which is still the rate screen while it
    // finishes, so More stays.
    public class RateScreenBackJob : IClassFixture<ScaServers>, IDisposable
    {
        private readonly ScaServers _servers;
        private readonly string _data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dradador-rate-" + Guid.NewGuid().ToString("N"));

        public RateScreenBackJob(ScaServers servers) => _servers = servers;

        public void Dispose()
        {
            if (System.IO.Directory.Exists(_data))
                System.IO.Directory.Delete(_data, true);
        }

        [Fact]
        public void BackOnTheRateScreenReturnsToMore()
        {
            using var device = ColombiaDevice.LogIn(_servers, _data);
            device.Do("tap navigation_item_more", "fragments: MorePageCoreFragment");
            device.Do("tap linkListView#7 llItemViewHolderLink", "== RateAndFeedbackActivity");

            Assert.Contains("== MainActivity\nfragments: MorePageCoreFragment", device.Do("back"));
        }
    }

    // Job 49: the contact form's country code opens the picker, which lists each country once, with
    // its phone prefix.
    public class ContactFormCountryPickerJob : ScaJobsTests
    {
        public ContactFormCountryPickerJob(ScaServers servers) : base(servers)
        {
        }

        [Fact]
        public void TheCountryCodePickerListsThePrefixes()
        {
            using var device = ColombiaDevice.LogIn(_servers, _data);
            device.Do("tap navigation_item_more", "fragments: MorePageCoreFragment");
            device.Do("tap linkListView#4 signInButton", "== ContactUsFormActivity");
            device.Do("tap contactUsCountryCodeView", "== CountryPrefixSelectionActivity");

            var picker = device.Do("screen", "nameTextView");
            Assert.Contains("nameTextView (TextView) \"Colombia (+57)\"", picker);
            Assert.DoesNotContain("\" ()\"", picker);
        }
    }
}
