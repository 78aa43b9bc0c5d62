using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using DradaDor.Base.AppService;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Enums.Exceptions;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Bootstrap;
using DradaDor.Core.AppServices.Token;
using DradaDor.Core.Constants;
using DradaDor.Core.Modules.DeepLinking;
using DradaDor.Core.Modules.DeepLinking.Strategies;
using DradaDor.Core.Modules.Start;
using DradaDor.Core.Services;
using DradaDor.Core.ViewServices;
using DradaDor.Droid;
using DradaDor.Droid.Core.UserProfile.DeleteAccount;
using DradaDor.Models;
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

        [Fact]
        public void WhereToUseMyCardOpensTheMainPageOnDiscover()
        {
            using var servers = new ScaServers();
            var data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dradador-start-" + Guid.NewGuid().ToString("N"));
            try
            {
                using var device = ColombiaDevice.WhereToUseMyCard(servers, data);

                // The seed's outlets in Colombia (Bogota, Villavicencio) are listed.
                var listed = device.Do(null, "affiliate_title (TextView) \"Libreria Candelaria\"");
                Assert.Contains("affiliate_title (TextView) \"Mercado La Esperanza\"", listed);
            }
            finally
            {
                System.IO.Directory.Delete(data, true);
            }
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

        // Job 1: a refresh token the server refuses (the session it ended) is an expired
        // connection: the error handler logs the user out instead of showing an error.
        [Fact]
        public async Task ARefreshTokenTheServerRefusesLogsTheUserOut()
        {
            var storage = new Dictionary<string, string> { ["LoginToken"] = "low", ["RefreshToken"] = "old" };
            var calls = new List<(string Name, object[] Args)>();
            var tokens = CoreATests.Fake<ITokenAppServiceFactory>.Create((name, args) => Task.FromResult(
                CoreATests.Fake<IAppServiceBase<Token>>.Create((n, a) => Task.FromException<Token>(new ServiceException(400, "invalid_grant")))));
            var manager = new TokenManager(tokens, CoreDFake.Of<ISecureStorage>(new Dictionary<string, object>
            {
                ["GetAsync"] = (Func<object[], object>)(a => storage.GetValueOrDefault((string)a[0])),
            }), null);
            var handler = new ErrorHandler(CoreDFake.Of<IDialogService>(null, calls), CoreDFake.Of<IEventTracker>(null, calls),
                CoreDFake.Of<IUserDeviceInfoProvider>(null, calls), CoreDFake.Of<ILogoutService>(null, calls), CoreDFake.Of<IScaManagerFactory>(null, calls));

            var refused = await Assert.ThrowsAsync<AuthenticationException>(() => manager.RefreshAndStoreAsync(true, CancellationToken.None));
            await handler.HandleErrorAsync(refused, CancellationToken.None);

            Assert.Equal(new[] { nameof(ILogoutService.ConnectionExpiredAsync) }, calls.Select(c => c.Name));
        }

        // An internal error logged with parameters the caller passes as an array is tracked with
        // them and the caller's name; the caller's array stays as it was.
        [Fact]
        public async Task AnInternalErrorIsTrackedWithTheCallersParametersLeftAsTheyWere()
        {
            var calls = new List<(string Name, object[] Args)>();
            var handler = new ErrorHandler(CoreDFake.Of<IDialogService>(null, calls), CoreDFake.Of<IEventTracker>(null, calls),
                CoreDFake.Of<IUserDeviceInfoProvider>(null, calls), CoreDFake.Of<ILogoutService>(null, calls), CoreDFake.Of<IScaManagerFactory>(null, calls));
            var parameters = new[] { new KeyValuePair<string, string>("Card", "1001") };

            await handler.HandleInternalErrorAsync(new ServiceException(500), parameters, "UpdateCardsAsync");

            var tracked = (IDictionary<string, string>)calls.Single(c => c.Name == nameof(IEventTracker.Error)).Args[1];
            Assert.Equal(("1001", "UpdateCardsAsync"), (tracked["Card"], tracked["CallerMember"]));
            Assert.Equal(new[] { new KeyValuePair<string, string>("Card", "1001") }, parameters);
        }

        // A task manager whose errors go through the app's error handler; each dialog shown is
        // listed by its buttons, and the user answers the first `retries` with Retry.
        static TaskManager TasksShowing(List<string> dialogs, int retries = 0)
        {
            var dialogService = CoreDFake.Of<IDialogService>(new Dictionary<string, object>
            {
                ["ShowAsync"] = (Func<object[], object>)(a => { dialogs.Add(a.Length == 4 ? (string)a[2] : a[2] + "/" + a[3]); return retries-- > 0; }),
            });
            return new TaskManager(new ErrorHandler(dialogService, CoreDFake.Of<IEventTracker>(), CoreDFake.Of<IUserDeviceInfoProvider>(),
                CoreDFake.Of<ILogoutService>(), CoreDFake.Of<IScaManagerFactory>()), CoreDFake.Of<ITimeoutProvider>(), CoreDFake.Of<ILogoutService>());
        }

        // A run that fails with no retry asked shows the plain error (OK) and is not run again.
        [Fact]
        public async Task AFailedRunWithoutRetryShowsThePlainErrorAndRunsOnce()
        {
            var dialogs = new List<string>();
            var runs = 0;

            await Assert.ThrowsAsync<InvalidOperationException>(() => TasksShowing(dialogs, 1).ExecuteWithCancellationToken(ct => { runs++; throw new InvalidOperationException("down"); }));

            Assert.Equal(1, runs);
            Assert.Equal(new[] { "OK" }, dialogs);
        }

        // A run asked with retry that fails, then succeeds on the user's Retry, gives the caller
        // the retried result.
        [Fact]
        public async Task ARetriedRunGivesTheCallerItsResult()
        {
            var dialogs = new List<string>();
            var runs = 0;

            Assert.Equal(7, await TasksShowing(dialogs, 1).ExecuteWithCancellationToken(ct => ++runs == 1 ? throw new InvalidOperationException("down") : Task.FromResult(7), withRetry: true));

            Assert.Equal(new[] { "Cancel/Retry" }, dialogs);
        }

        // A caller that runs a task again under the id of one it cancelled can cancel it again.
        [Fact]
        public async Task ATaskIdUsedAgainIsCancelledAgain()
        {
            var tasks = TasksShowing(new List<string>());
            var id = Guid.NewGuid();
            foreach (var round in new[] { 1, 2 })
            {
                var run = tasks.ExecuteWithTimeout(ct => Task.Delay(Timeout.Infinite, ct), TimeSpan.FromMinutes(1), false, id);
                tasks.CancelTask(id);
                Assert.Equal(ContractErrorCodeEnum.ClientErrorCode.Canceled, (await Assert.ThrowsAsync<ServiceException>(() => run)).ContractErrorCode);
            }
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

        // Jobs 8 and 9 with no country known: closing the inbox checker, on the app's navigation
        // graph, opens the country page; so do the other e-mail pages' closes.
        [Fact]
        public async Task TheEmailPagesClosedWithNoCountryOpenTheCountryPage()
        {
            var shown = new List<string>();
            var answers = new Dictionary<string, object>
            {
                ["GetDefaultTimeoutAsync"] = TimeSpan.FromSeconds(30),
                ["Create"] = (Func<object[], object>)(a => CoreDFake.Of<IPresenterNode>(new Dictionary<string, object>
                {
                    ["RunNodeAsync"] = (Func<object[], object>)(_ => { shown.Add((string)a[0]); return Task.CompletedTask; }),
                })),
            };
            var navigation = new NavigationService(new NavigationGraph(), CoreDFake.Of<IPresenter>(answers), null);
            new CoreModuleBootstrapper().UpdateNavigationGraph(navigation, null, null);
            var taskManagerFactory = new TaskManagerFactory(CoreDFake.Of<IErrorHandler>(), CoreDFake.Of<ITimeoutProvider>(answers), CoreDFake.Of<ILogoutService>());
            var viewModel = (InboxCheckerViewModel)Activator.CreateInstance(typeof(InboxCheckerViewModel), typeof(InboxCheckerViewModel).GetConstructors().Single().GetParameters()
                .Select(p => p.ParameterType == typeof(ITaskManagerFactory) ? taskManagerFactory : p.ParameterType == typeof(INavigationService) ? navigation : CoreDFake.Of(p.ParameterType, answers, new List<(string, object[])>())).ToArray());

            await viewModel.CloseAsyncCommand.ExecuteAsync();

            Assert.Equal(new[] { "Core.CountryProvider" }, shown);
            foreach (var page in new[] { "DeepLinkingResponse", "ChoosePassword", "RequestResetPassword" })
                Assert.True(await navigation.NavigateToAsync(page, "CountryProvider"), page);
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

    // Job 1 on the Device, in Peru: a session the server ended (a password reset elsewhere ends
    // every session) is found by the next start's SCA challenge, and the user is logged out with
    // the session-expired message.
    public class StartSessionEndedJob : ScaJobsTests
    {
        public StartSessionEndedJob(ScaServers servers) : base(servers)
        {
        }

        [Fact]
        public void Job1_ASessionTheServerEndedLogsOutWithTheExpiredMessage()
        {
            Enrol().Dispose();
            _servers.Post($"/benefits/v1/users/{User}/actions/request-password-reset", "{}");
            var code = Regex.Match((string)_servers.Get("/outbox?to=" + User).AsArray().Last()!["text"], "verification_code=([0-9]+)").Groups[1].Value;
            _servers.Post($"/benefits/v1/users/{User}/actions/reset-password", $"{{\"verification_code\":\"{code}\",\"new_password\":\"Cedar-2030\"}}");

            using var restarted = new ScaDevice(_servers, _data);
            restarted.Do(null, "introductivePageActivity_sessionExpiredTextView (TextView) \"Your session has expired. Please log in again.\"");
        }
    }

    // Job 3 on the Device, in Peru: the welcome page tells why the user is back on it. Closing the
    // SCA block (its view model sets DisabledAccountDueToSca) shows the account-blocked text; a
    // login code the server refuses (the login page sets AuthenticationFailure) shows the
    // login-failed text; the activity reads AccountBlocked and FailedRefreshToken.
    public class StartWelcomeWarningJob : ScaJobsTests
    {
        public StartWelcomeWarningJob(ScaServers servers) : base(servers)
        {
        }

        [Fact]
        public void Job3_TheWelcomePageWarnsOfAnScaBlockAndOfAFailedLogin()
        {
            Enrol().Dispose();
            using var device = new ScaDevice(_servers, _data);
            device.Do(null, "\"Enter your PIN\"");
            device.Pin("1111", "2 attempts left.");
            device.Pin("1111", "1 attempts left.");
            device.Pin("1111", "\"Your app is blocked\"");
            device.Do("tap navBarLayoutBasic_closeImageButton", "introductivePageActivity_sessionExpiredTextView (TextView) \"Your account is blocked.\"");
            device.Do("tap introductivePageActivity_login_button", "browser tab opened");
            device.Do("open myveltalixglobal://oauth-callback?code=unknown", "introductivePageActivity_sessionExpiredTextView (TextView) \"Login failed. Please try again.\"");
        }
    }

    // Job 7 on the Device, in Peru: the ID step asks for a document type, shows the one picked and
    // checks Peru's identity card rule; the terms step shows the terms; the new account's profile
    // shows the ID number given, and its ID screen asks for a document type again.
    public class StartSignUpJob : ScaJobsTests
    {
        public StartSignUpJob(ScaServers servers) : base(servers)
        {
        }

        [Fact]
        public void Job7_SignUpKeepsThePickedDocumentTypeAndTheProfileShowsItsNumber()
        {
            const string email = "rosa.flores@example.com";
            using var device = new ScaDevice(_servers, _data, "--fresh");
            device.Do(null, "== CountryProviderActivity");
            device.Do("tap countrySelectionButton", "== CountrySelectionActivity");
            device.Do("tap countryListView#1", "== IntroductivePageActivity");
            device.Do("tap introductivePageActivity_create_account_button", "== FirstNameActivity");
            device.Do("type FirstNameEditText Rosa", "\"Rosa\"");
            device.Do("tap wizard_step_continue_button", "== LastNameActivity");
            device.Do("type lastNameEditText Flores", "\"Flores\"");
            device.Do("tap wizard_step_continue_button", "== EmailActivity");
            device.Do($"type FirstEmailEditText {email}", email);
            device.Do($"type SecondEmailEditText {email}", email);
            device.Do("tap wizard_step_continue_button", "== PasswordActivity");
            device.Do("type control_password_new_password_et Cedar-2030", "== ");
            device.Do("type control_password_confirm_new_password_et Cedar-2030", "== ");

            Assert.Contains("Select_Title (TextView) \"Select a document type\"", device.Do("tap wizard_step_continue_button", "== IdNumberActivity"));
            device.Do("tap idTypeSelectionButton", "== IdDocumentTypeSelectionActivity");
            Assert.Contains("SelectedItem_Title (TextView) \"Identity card\"", device.Do("tap id_document_type_selection_documents_recyclerView#0", "== IdNumberActivity"));
            device.Do("type idNumberEditText 4567123", "\"4567123\"");
            device.Do("tap wizard_step_continue_button", "\"The number must have 8 digits.\"");
            device.Do("type idNumberEditText 45671234", "\"45671234\"");
            device.Do("tap wizard_step_continue_button", "== OptInsActivity");
            device.Do("tap wizard_step_continue_button", "page " + _servers.Url + "/pages/terms \"Terms and conditions Version");
            device.Do("scroll termsAndConditions_webView", "\"Accept\"\n");
            device.Do("tap wizard_step_continue_button", "== CheckYourEmailActivity");

            var link = Regex.Match((string)_servers.Get("/outbox?to=" + email).AsArray().Last()!["text"], "https://\\S+").Value;
            device.Do("open " + link, "\"Your email is verified\"");
            device.Do("tap action_fragment_main_button", "== IntroductivePageActivity");
            device.Do("tap introductivePageActivity_login_button", "browser tab opened");
            device.Do($"browse submit email={email} password=Cedar-2030", "== BiometricsRegistrationActivity");
            device.Do("tap action_fragment_main_button", "\"Choose your PIN\"");
            device.Pin("1234", "\"Confirm your PIN\"");
            device.Pin("1234", "\n== BiometricsAllSetActivity");
            device.Do("tap NavigationButton", "navigation_item_account (BottomNavigationItemView)");
            device.Do("tap navigation_item_account", "\"My profile\"");
            var profile = device.Do("tap cell_list#0 imageViewHolderClickablePart", "\"45671234\"");

            var row = Regex.Match(profile, "#([0-9]+)\\n[^#]*\"ID number\"[^#]*\"45671234\"").Groups[1].Value;
            Assert.Contains("Select_Title (TextView) \"Select a document type\"", device.Do($"tap user_profile_recyclerview#{row}", "== EditIdNumberActivity"));
        }
    }

    /// <summary>A Colombian install on the Device against the Backend, logged in on its cards tab.</summary>
    internal static class ColombiaDevice
    {
        // A fresh install on Colombia's welcome page.
        private static ScaDevice Welcome(ScaServers servers, string data, params string[] options)
        {
            var device = new ScaDevice(servers, data, options.Append("--fresh").ToArray());
            device.Do(null, "== CountryProviderActivity");
            device.Do("tap countrySelectionButton", "== CountrySelectionActivity");
            device.Do("tap countryListView#0", "== IntroductivePageActivity");
            return device;
        }

        // Logged out, "Where to use my card": the main page on Discover.
        public static ScaDevice WhereToUseMyCard(ScaServers servers, string data)
        {
            var device = Welcome(servers, data);
            device.Do("tap introductivePageActivity_discover_button", "== MainActivity\nfragments: DiscoverCoreFragment");
            return device;
        }

        public static ScaDevice LogIn(ScaServers servers, string data, params string[] options)
        {
            var device = Welcome(servers, data, options);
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
