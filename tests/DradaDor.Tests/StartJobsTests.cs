using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Utilities;
using DradaDor.Core.Constants;
using DradaDor.Core.Modules.DeepLinking.Strategies;
using DradaDor.Core.Modules.Start;
using DradaDor.Core.Services;
using DradaDor.Core.ViewServices;
using DradaDor.Droid;
using DradaDor.Droid.Core.UserProfile.DeleteAccount;
using DradaDor.Models.Enums;
using Xunit;
using Application = Android.App.Application;

namespace DradaDor.Tests
{
    // Jobs 1-9 (start and sign-in), through the Device where no server is needed, else through the
    // program's own classes over the shipped configuration.
    [Collection(nameof(DroidPayTests))]
    public class StartJobsTests
    {
        static string After(string output, string marker)
        {
            var at = output.LastIndexOf(marker, StringComparison.Ordinal);
            Assert.True(at >= 0, output);
            return output.Substring(at);
        }

        [Fact]
        public void CountryListFromTheWelcomePageShowsItsTitleAndCancelReturns()
        {
            var output = StartTests.RunDevice("tap countrySelectionButton\ntap countryListView#0\ntap introductivePageActivity_CountriesList_Button\ntap cancelButton\nquit\n");

            var list = After(output, "== CountrySelectionActivity");
            Assert.Contains("countriesListTitle (TextView) \"Select a country\"", list);
            Assert.Contains("== IntroductivePageActivity", list);
        }

        // The main page comes over the welcome page on Discover, so Back returns to the welcome page.
        [Fact]
        public void WhereToUseMyCardOpensTheMainPageOnDiscoverAndBackReturnsToTheWelcomePage()
        {
            var output = StartTests.RunDevice("tap countrySelectionButton\ntap countryListView#0\ntap introductivePageActivity_discover_button\nback\nquit\n");

            Assert.Contains("fragments: DiscoverCoreFragment", After(output, "== MainActivity"));
            Assert.StartsWith("== IntroductivePageActivity", After(output, "== "));
        }

        // The country list opened from the first screen opens over it (RootReplace), so Cancel
        // returns to it.
        [Fact]
        public void CountryListFromTheFirstScreenCancelsBackToIt()
        {
            var output = StartTests.RunDevice("tap countrySelectionButton\ntap cancelButton\nquit\n");

            Assert.StartsWith("== CountryProviderActivity", After(output, "== "));
        }

        [Fact]
        public void ResetPasswordLinkOpensChoosePasswordWhichRefusesAMismatch()
        {
            var output = StartTests.RunDevice("tap countrySelectionButton\ntap countryListView#0\n"
                + "open https://dev-userportal.example/app/user/reset-password?username=anna.martin%40example.com&verification_code=123456\n"
                + "type control_password_new_password_et Cedar-2030\ntype control_password_confirm_new_password_et Cedar-2031\n"
                + "tap setPasswordOnDeepLinkingButton\nquit\n");

            var shown = After(output, "== ");
            Assert.StartsWith("== ChoosePasswordActivity", shown);
            Assert.Contains("control_password_confirm_new_password_error_message (TextView) \"The passwords do not match.\"", shown);
        }

        static async Task<string> StartLoggedInAsync(Dictionary<string, object> answers)
        {
            var calls = new List<(string Name, object[] Args)>();
            answers["GetDefaultTimeoutAsync"] = TimeSpan.FromSeconds(30);
            answers["GetCountryFromPreferences"] = Country.Peru;
            answers["ActivateModuleForCountryAsync"] = true;
            answers["IsUserLoggedInAsync"] = true;
            var taskManagerFactory = new TaskManagerFactory(CoreDFake.Of<IErrorHandler>(answers, calls),
                CoreDFake.Of<ITimeoutProvider>(answers, calls), CoreDFake.Of<ILogoutService>(answers, calls));
            var viewModel = (StartViewModel)Activator.CreateInstance(typeof(StartViewModel), typeof(StartViewModel).GetConstructors().Single().GetParameters()
                .Select(p => p.ParameterType == typeof(ITaskManagerFactory) ? taskManagerFactory : CoreDFake.Of(p.ParameterType, answers, calls)).ToArray());

            await viewModel.StartAsync();

            return (string)calls.Single(c => c.Name == "NavigateToAsync").Args[1];
        }

        [Fact]
        public async Task LoggedInStartUnlocksWithBiometricsOnlyWhenActivatedAndTheFeatureIsOn()
        {
            var feature = new List<Feature>();
            Assert.Equal("BiometricsAuthentication", await StartLoggedInAsync(new Dictionary<string, object>
            {
                ["IsNativeBiometricsActivated"] = true,
                ["IsActiveAsync"] = (Func<object[], object>)(a => { feature.Add((Feature)a[0]); return true; }),
            }));
            Assert.Equal(new[] { Feature.BiometricNative }, feature);

            Assert.Equal("HomePage", await StartLoggedInAsync(new Dictionary<string, object>
            {
                ["IsNativeBiometricsActivated"] = true,
                ["IsActiveAsync"] = false,
                ["IsHomePageAvailableAsync"] = true,
            }));
        }

        [Fact]
        public async Task AConfigurationAskingForANewerVersionRequestsTheUpdateAndItsButtonOpensTheStore()
        {
            var technical = OneValueTests.Technical("colombia");
            var calls = new List<(string, object[])>();
            var manager = new UpdateManager(
                CoreDFake.Of<ICountryTechnicalConfigurationProvider>(new Dictionary<string, object> { ["GetTechnicalConfigurationAsync"] = technical }),
                CoreDFake.Of<IAppStoreViewService>(null, calls),
                CoreDFake.Of<IVersionTracking>(new Dictionary<string, object> { ["CurrentVersion"] = new Version(1, 0, 0, 0) }));

            Assert.False(await manager.ShouldRequestUpdateAsync(CancellationToken.None));
            technical.MinimumApplicationVersion = new Version(1, 1);
            Assert.True(await manager.ShouldRequestUpdateAsync(CancellationToken.None));

            await manager.RequestUpdateAsync(CancellationToken.None);
            Assert.Equal("OpenAsync", Assert.Single(calls).Item1);
        }

        [Fact]
        public async Task ResetRequestTellsTheConfiguredLimitInHours()
        {
            var strategy = new ResetPasswordDeepLinkingStrategy(null, null, null,
                CoreDFake.Of<ICountryTechnicalConfigurationProvider>(new Dictionary<string, object> { ["GetTechnicalConfigurationAsync"] = OneValueTests.Technical("colombia") }));

            Assert.Equal("Check your inbox. You can reset your password 3 times every 24 hours.",
                await strategy.GetDescriptionMessageAsync(NavigationKeys.InboxChecker, default));
        }

        [Fact]
        public void AFragmentSharesTheViewModelOfItsHostActivity()
        {
            if (Application.Context == null)
            {
                var synchronizationContext = SynchronizationContext.Current;
                ActivityThread.StartApplication(typeof(Resource).Assembly);
                SynchronizationContext.SetSynchronizationContext(synchronizationContext);
            }
            ActivityThread.AppAssembly = typeof(Resource).Assembly;

            Application.Context.StartActivity(new Intent(Application.Context, typeof(DeleteAccountActivity)).AddFlags(ActivityFlags.NewTask));
            Looper.MainLooper.RunUntilIdle(TimeSpan.FromMilliseconds(200), TimeSpan.FromSeconds(10));

            var activity = Assert.IsType<DeleteAccountActivity>(ActivityThread.CurrentActivity);
            var fragment = activity.SupportFragmentManager.Fragments.OfType<DeleteAccountConfirmationFragment>().Single();
            Assert.Same(activity.ViewModel, fragment.ViewModel);
            activity.Finish();
            Looper.MainLooper.RunPending();
        }
    }

    /// <summary>A Colombian install on the Device against the Backend, logged in on its cards tab.</summary>
    internal static class ColombiaDevice
    {
        public static ScaDevice LogIn(ScaServers servers, string data, params string[] options)
        {
            var device = new ScaDevice(servers, data, options.Append("--fresh").ToArray());
            device.Do(null, "== CountryProviderActivity");
            device.Do("tap countrySelectionButton", "== CountrySelectionActivity");
            device.Do("tap countryListView#0", "== IntroductivePageActivity");
            device.Do("tap introductivePageActivity_login_button", "browser tab opened");
            device.Do("browse submit email=anna.martin@example.com password=Benefit-2026", "fragments: CardsMainPageCoreFragment");
            return device;
        }
    }

    // Job 5 in Colombia: the profile's switch turns the native biometric login on; on a restart the
    // fingerprint opens the main page on the cards tab, and "Use password instead" the login page.
    public class ColombiaBiometricLoginJob : IClassFixture<ScaServers>, IDisposable
    {
        private readonly ScaServers _servers;
        private readonly string _data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dradador-bio-" + Guid.NewGuid().ToString("N"));

        public ColombiaBiometricLoginJob(ScaServers servers) => _servers = servers;

        public void Dispose()
        {
            if (System.IO.Directory.Exists(_data))
                System.IO.Directory.Delete(_data, true);
        }

        [Fact]
        public void Job5_TheFingerprintOpensTheCardsTabAndUsePasswordInsteadTheLoginPage()
        {
            using (var device = ColombiaDevice.LogIn(_servers, _data, "--biometric"))
            {
                device.Do("tap navigation_item_more", "fragments: MorePageCoreFragment");
                device.Do("tap linkListView#5 llItemViewHolderLink", "== UserProfileActivity");
                device.Do("tap user_profile_recyclerview#2 switchView", "Biometrics activated");
            }
            using (var device = new ScaDevice(_servers, _data, "--biometric"))
            {
                device.Do(null, "biometric prompt");
                Assert.Contains("== MainActivity\nfragments: CardsMainPageCoreFragment", device.Do("biometric succeed", "== MainActivity"));
            }
            using (var device = new ScaDevice(_servers, _data, "--biometric"))
            {
                device.Do(null, "biometric prompt");
                device.Do("biometric cancel", "\"Use password instead\"");
                device.Do("tap security_code_button", "browser tab opened");
            }
        }
    }
}
