using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Modules.Start;
using DradaDor.Core.Services.Payment.Providers.QrCodePay;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models.Payment.MerchantEmvQrCode;
using DradaDor.Base.Essentials;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Base;
using DradaDor.Core.Modules.CreateAccount;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using Xunit;

namespace DradaDor.Tests
{
    /// <summary>
    /// Interface double: answers each call by method name from a shared table (a value, or a
    /// Func over the arguments) and logs every call, so a test reads what the code asked for.
    /// </summary>
    public class CoreDFake : DispatchProxy
    {
        private Dictionary<string, object> _answers;
        private List<(string Name, object[] Args)> _calls;

        public static object Of(Type type, Dictionary<string, object> answers, List<(string, object[])> calls)
        {
            var proxy = (CoreDFake)Create(type, typeof(CoreDFake));
            proxy._answers = answers;
            proxy._calls = calls;
            return proxy;
        }

        public static T Of<T>(Dictionary<string, object> answers = null, List<(string, object[])> calls = null)
            => (T)Of(typeof(T), answers ?? new Dictionary<string, object>(), calls ?? new List<(string, object[])>());

        protected override object Invoke(MethodInfo method, object[] args)
        {
            _calls.Add((method.Name, args));
            _answers.TryGetValue(method.Name, out var answer);
            if (answer is Func<object[], object> func)
            {
                answer = func(args);
            }

            var type = method.ReturnType;
            if (type == typeof(void)) return null;
            if (type == typeof(Task)) return answer as Task ?? Task.CompletedTask;
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
            {
                var inner = type.GetGenericArguments()[0];
                return typeof(Task).GetMethod(nameof(Task.FromResult))!.MakeGenericMethod(inner)
                    .Invoke(null, new[] { answer ?? Default(inner) });
            }
            return answer ?? Default(type);
        }

        private static object Default(Type type) => type.IsValueType ? Activator.CreateInstance(type) : null;
    }

    public class CoreDTests
    {
        // --- Start routing (StartViewModel.NavigateNextAsync) ---

        private static async Task<(string Destination, object Parameter)> RunStartAsync(Dictionary<string, object> answers)
        {
            var calls = new List<(string Name, object[] Args)>();
            answers["GetDefaultTimeoutAsync"] = TimeSpan.FromSeconds(30);
            var taskManagerFactory = new TaskManagerFactory(CoreDFake.Of<IErrorHandler>(answers, calls),
                CoreDFake.Of<ITimeoutProvider>(answers, calls), CoreDFake.Of<ILogoutService>(answers, calls));
            var arguments = typeof(StartViewModel).GetConstructors().Single().GetParameters()
                .Select(p => p.ParameterType == typeof(ITaskManagerFactory) ? taskManagerFactory : CoreDFake.Of(p.ParameterType, answers, calls))
                .ToArray();
            var viewModel = (StartViewModel)Activator.CreateInstance(typeof(StartViewModel), arguments);

            await viewModel.StartAsync();

            var navigation = calls.Single(c => c.Name == "NavigateToAsync");
            Assert.Equal("Start", navigation.Args[0]);
            return ((string)navigation.Args[1], navigation.Args[2]);
        }

        [Theory]
        [InlineData(true, Country.Spain)]
        [InlineData(false, Country.Undefined)]
        public async Task Start_without_saved_country_goes_to_country_selection_with_the_enabled_locale_country(bool localeCountryEnabled, Country expected)
        {
            var (destination, parameter) = await RunStartAsync(new Dictionary<string, object>
            {
                ["GetCountryFromPreferences"] = Country.Undefined,
                ["GetCurrentLocale"] = "es-ES",
                ["GetCountryFromLocaleAsync"] = (Func<object[], object>)(a => (string)a[0] == "es-ES" ? Country.Spain : Country.Undefined),
                ["IsCountryEnabledAsync"] = localeCountryEnabled,
            });

            Assert.Equal("CountryProvider", destination);
            Assert.Equal(expected, Assert.IsType<CountryParameter>(parameter).Country);
        }

        [Fact]
        public async Task Start_with_saved_country_and_logged_out_user_goes_to_welcome()
        {
            var (destination, _) = await RunStartAsync(new Dictionary<string, object>
            {
                ["GetCountryFromPreferences"] = Country.France,
                ["ActivateModuleForCountryAsync"] = true,
                ["IsUserLoggedInAsync"] = false,
            });

            Assert.Equal("IntroductivePage", destination);
        }

        [Fact]
        public async Task Start_with_saved_country_that_fails_to_activate_asks_for_a_country_again()
        {
            var (destination, parameter) = await RunStartAsync(new Dictionary<string, object>
            {
                ["GetCountryFromPreferences"] = Country.France,
                ["ActivateModuleForCountryAsync"] = (Func<object[], object>)(_ => throw new InvalidOperationException("no configuration")),
            });

            Assert.Equal("CountryProvider", destination);
            Assert.Equal(Country.Undefined, Assert.IsType<CountryParameter>(parameter).Country);
        }

        // --- Create-account wizard: the configured steps give the navigation order ---

        private static (NavigationService Navigation, List<string> Shown, List<(string Name, object[] Args)> Calls) CreateWizardGraph(WizardConfiguration createAccount)
        {
            var shown = new List<string>();
            var calls = new List<(string, object[])>();
            Func<object[], object> node(NavigationLink link) => a => CoreDFake.Of<IPresenterNode>(new Dictionary<string, object>
            {
                ["RunNodeAsync"] = (Func<object[], object>)(_ => { shown.Add((string)a[0]); return Task.CompletedTask; }),
                ["get_NodeNavigationLinkType"] = link,
            });
            var presenter = CoreDFake.Of<IPresenter>(new Dictionary<string, object>
            {
                ["Create"] = node(NavigationLink.Simple),
                ["CreateDismiss"] = node(NavigationLink.Dismiss),
                ["CreateRoot"] = node(NavigationLink.Root),
                ["CreateModal"] = node(NavigationLink.Modal),
            });
            var navigation = new NavigationService(new NavigationGraph(), presenter, CoreDFake.Of<IBrowserService>(null, calls));
            navigation.CreateAndAddNavigationNode("Core", "IntroductivePage");
            new CreateAccountModule().UpdateNavigationGraph(navigation, new CountryTechnicalConfiguration { CreateAccount = createAccount });
            return (navigation, shown, calls);
        }

        [Fact]
        public async Task CreateAccount_wizard_follows_the_configured_step_order()
        {
            var (navigation, shown, _) = CreateWizardGraph(new WizardConfiguration
            {
                Type = WizardType.Native,
                Native = new WizardNativeConfiguration
                {
                    Steps = new List<WizardStepConfiguration> { new() { Key = "Email" }, new() { Key = "Password" }, new() { Key = "TermsAndConditions", IsBackNotAllowed = true } }
                }
            });

            await navigation.NavigateToAsync("IntroductivePage", "CreateAccount");
            await navigation.NavigateNextAsync("CreateAccount");
            await navigation.NavigateNextAsync("Password");

            Assert.Equal(new[] { "Core.Email", "Core.Password", "Core.TermsAndConditions" }, shown);
        }

        [Fact]
        public async Task CreateAccount_wizard_of_type_web_opens_the_configured_page()
        {
            var (navigation, shown, calls) = CreateWizardGraph(new WizardConfiguration { Type = WizardType.Web, Web = "https://signup.example/start" });

            await navigation.NavigateToAsync("IntroductivePage", "CreateAccount");

            Assert.Empty(shown);
            Assert.Equal("https://signup.example/start", calls.Single(c => c.Name.StartsWith("Open")).Args[0]);
        }

        // --- EMV QR code parser ---

        private static EmvQrCodeParser CreateParser()
            => new EmvQrCodeParser(new EmvQrCodeValidator(), CoreDFake.Of<IEventTracker>());

        [Fact]
        public void EmvQrCodeParser_reads_root_fields_and_nested_templates()
        {
            var code = "000201" + "010212" + "2618" + "0006PMPPOS" + "0104ABCD" + "52045812" + "5303604" + "5406100.50"
                       + "5802PE" + "5905Store" + "6004Lima" + "6209" + "0305LBL01" + "6304A1B2";

            var qrCode = CreateParser().Parse(code);

            Assert.Equal(1, qrCode.PayloadFormat);
            Assert.Equal(QrCodeType.Dynamic, qrCode.QrCodeType);
            var account = Assert.Single(qrCode.OtherMerchantAccountInformation);
            Assert.Equal(26, account.OperatorId);
            Assert.Equal("PMPPOS", account.Identifier);
            Assert.Equal("ABCD", Assert.Single(account.Items).Value);
            Assert.Equal(5812, qrCode.MerchantCategoryCode);
            Assert.Equal(604, qrCode.Currency);
            Assert.Equal(100.50m, qrCode.TransactionAmount);
            Assert.Equal(("PE", "Store", "Lima"), (qrCode.CountryCode, qrCode.MerchantName, qrCode.MerchantCity));
            Assert.Equal("LBL01", qrCode.MerchantAdditionalInformation.StoreLabel);
            Assert.Equal("A1B2", qrCode.Crc);
        }

        [Theory]
        [InlineData("000201" + "010213", typeof(QrCodeTypeException))]
        [InlineData("000200" + "010211" + "2610" + "0106OTHERS", typeof(ArgumentException))]
        [InlineData("000200" + "010211" + "2610" + "0106pmpvir", null)]
        public void EmvQrCodeParser_rejects_unknown_initiation_method_and_unknown_bank_for_format_0(string code, Type expectedException)
        {
            var exception = Record.Exception(() => CreateParser().Parse(code));

            Assert.Equal(expectedException, exception?.GetType());
        }
    }
}
