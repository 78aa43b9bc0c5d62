using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Nfc.CardEmulators;
using Android.OS;
using AndroidX.Biometric;
using Com.Dalmevik.Mfs.Mwsdk.Payment;
using Com.Dalmevik.Mfs.Mwsdk.Payment.Engine;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Core.Services.Notification;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Services.Payment.Providers.EPay;
using DradaDor.Droid;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Payment;
using DradaDor.Droid.Core.Notifications;
using DradaDor.Droid.Services.Payment.EPay;
using DradaDor.Droid.Services.Payment.GPay;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;
using DradaDor.Models.Payment;
using DradaDor.Models.Payment.MerchantEmvQrCode;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Currency;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Modules.Payment.MerchantEmvQrCode;
using DradaDor.Core.Services.Payment.Providers.QrCodePay;
using Xunit;
using Application = Android.App.Application;

namespace DradaDor.Tests
{
    // The payment jobs through the app's wallet services, over the wallet SDK and Google Pay
    // stand-ins the Android host loads with the app, with the cards the Backend (its own process) issues.
    [Collection(nameof(DroidPayTests))]
    public class PaymentJobsTests : IClassFixture<ScaServers>
    {
        private readonly ScaServers _backend;

        public PaymentJobsTests(ScaServers backend)
        {
            _backend = backend;
        }

        // The screen the wallet calls are made from.
        public class WalletScreen : ActivityBase
        {
            protected override int LayoutId => 0;
        }

        sealed class Pushes : Java.Lang.Object, IPushServiceListener
        {
            public readonly List<(string Token, string Code)> Messages = new List<(string, string)>();
            public void OnComplete() { }
            public void OnError(ProvisioningServiceError error) => Messages.Add((error.TokenId, "error"));
            public void OnServerMessage(string tokenizedCardId, ProvisioningServiceMessage message) => Messages.Add((tokenizedCardId, message.MsgCode));
            public void OnUnsupportedPushContent(Bundle pushMessageBundle) => Messages.Add((null, "unsupported"));
        }

        static readonly Pushes pushes = new Pushes();
        static ThalesSdkService sdk;
        static WalletScreen screen;

        // The main thread runs until the task (or the condition) is done.
        static void Until(Func<bool> done)
        {
            var limit = DateTime.UtcNow.AddSeconds(15);
            while (!done() && DateTime.UtcNow < limit)
                Looper.MainLooper.RunUntilIdle(TimeSpan.FromMilliseconds(20), TimeSpan.FromSeconds(1));
            Assert.True(done(), "timed out");
        }

        static T Run<T>(Task<T> task)
        {
            Run((Task)task);
            return task.Result;
        }

        static void Run(Task task)
        {
            Until(() => task.IsCompleted);
            task.GetAwaiter().GetResult();
        }

        // The user's call to the Backend's cards API, logged in as the app does (authorization code with PKCE).
        JsonNode Cards(string user, HttpMethod method, string path, string json = null)
        {
            using var http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
            var verifier = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
            var login = new Dictionary<string, string>
            {
                ["response_type"] = "code", ["client_id"] = "dradador-app", ["redirect_uri"] = "myveltalixglobal://oauth-callback", ["email"] = user, ["password"] = "Benefit-2026",
                ["code_challenge"] = Convert.ToBase64String(SHA256.HashData(Encoding.ASCII.GetBytes(verifier))).TrimEnd('=').Replace('+', '-').Replace('/', '_'), ["code_challenge_method"] = "S256",
            };
            var code = http.PostAsync(_backend.Url + "/auth/connect/authorize", new FormUrlEncodedContent(login)).Result.Headers.Location.Query.Split("code=")[1];
            var tokens = JsonNode.Parse(http.PostAsync(_backend.Url + "/auth/connect/token", new FormUrlEncodedContent(new Dictionary<string, string>
                { ["grant_type"] = "authorization_code", ["code"] = code, ["code_verifier"] = verifier, ["redirect_uri"] = login["redirect_uri"] })).Result.Content.ReadAsStringAsync().Result);
            var request = new HttpRequestMessage(method, $"{_backend.Url}/benefits/v1/users/{user}/cards/{path}") { Content = json == null ? null : new StringContent(json, Encoding.UTF8, "application/json") };
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", (string)tokens["access_token"]);
            return JsonNode.Parse(http.SendAsync(request).Result.Content.ReadAsStringAsync().Result)["data"];
        }

        // The card data the Backend's digitalize action encrypts for the wallet, and the authentication data it issues with it.
        (string PassData, string Authentication) Issue(string card, string wallet = "veltalix_pay", string user = "anna.martin@example.com")
        {
            var issued = Cards(user, HttpMethod.Post, card + "/actions/digitalize", $"{{\"wallet\":\"{wallet}\",\"nonce\":\"{Guid.NewGuid():N}\"}}");
            return ((string)issued["encrypted_data"], (string)issued["authentication_data"]);
        }

        // The wallet tokens the Backend lists for the card (those the token services provisioned).
        string[] Tokens(string card, string user = "anna.martin@example.com")
            => Cards(user, HttpMethod.Get, card + "?with_digitalization=true")["digitalization_details"].AsArray().Select(d => (string)d["dpan_id"]).ToArray();

        // The wallet as the app starts it at log in (Peru's configuration), once, on a screen of the app.
        static ThalesSdkService Wallet()
        {
            if (sdk != null)
                return sdk;
            if (Application.Context == null)
            {
                var synchronizationContext = SynchronizationContext.Current;
                ActivityThread.StartApplication(typeof(Resource).Assembly);
                SynchronizationContext.SetSynchronizationContext(synchronizationContext);
            }
            ActivityThread.AppAssembly = typeof(Resource).Assembly;
            var saved = Path.Combine(ActivityThread.DataDirectory, "files", "mwsdk");
            if (Directory.Exists(saved))
                Directory.Delete(saved, true);
            Container.Current.RegisterSingleton<IPushServiceListener>(() => pushes);
            Container.Current.RegisterSingleton<IEventTracker>(() => CoreDFake.Of<IEventTracker>());
            Application.Context.StartActivity(new Intent(Application.Context, typeof(WalletScreen)).AddFlags(ActivityFlags.NewTask));
            Until(() => (screen = ActivityThread.CurrentActivity as WalletScreen) != null);
            Run(Xamarin.Essentials.SecureStorage.SetAsync("NotificationToken", "fcm-token-1"));
            sdk = new ThalesSdkService(CoreDFake.Of<IEventTracker>(), CoreDFake.Of<INativeNotificationService>());
            Run(sdk.InitSdkAsync(new WalletConfiguration { ProviderId = "dradador-pe", WalletApplicationId = "dradador-wallet-pe", ConnectionUrl = "http://127.0.0.1/wallet" }, "es", default));
            return sdk;
        }

        // Terms, digitization with the Backend's authentication data, enrolment with the activation code: the card, once
        // the gateway provisioned it (a copy the wallet held from an earlier test leaves it first).
        TokenInformation Digitize(string cardKey)
        {
            var wallet = Wallet();
            foreach (var held in Run(wallet.GetTokensListAsync(default)).Where(t => t.FpanLastFour == cardKey[^4..]))
            {
                Run(wallet.DeletePaymentCardAsync(held.DigitizedCardId, default));
                Until(() => pushes.Messages.Contains((held.IssuerTokenId, "CBP.info.tokenDeleted")));
            }
            var (passData, authentication) = Issue(cardKey);
            var terms = Run(wallet.GetTermsAndConditionsAsync(passData, default));
            Assert.Contains($"5355********{cardKey[^4..]}", terms.Text);
            var digitized = Run(wallet.DigitizeAndSetDefaultCardAsync(terms.Accept(), authentication, "es", default));
            Run(wallet.EnrollIfNeededAsync("es", digitized.ActivationCode, default));
            TokenInformation card = null;
            Until(() => (card = Run(wallet.GetTokensListAsync(default)).SingleOrDefault(t => t.DigitizedCardId == digitized.DigitalCardId))?.DigitalCardStatus == DigitalCardStatus.Active);
            return card;
        }

        [Fact]
        public void Job28_AcceptedTermsDigitizeTheCardAndTheGatewayProvisionsItOnceTheDeviceEnrolledWithItsCode()
        {
            var card = Digitize("meal-40007007");

            var token = Assert.Single(Tokens("meal-40007007"));
            Assert.Equal(("7007", token[^4..]), (card.FpanLastFour, card.DpanLastFour));
            Assert.Equal(new[] { "CBP.info.tokenProvisioned", "CBP.info.tokenResumed" },
                pushes.Messages.Where(m => m.Token == card.IssuerTokenId).Select(m => m.Code));
            Assert.Throws<GeneralPaymentException>(() => Run(sdk.GetTermsAndConditionsAsync(Convert.ToBase64String(Encoding.UTF8.GetBytes("not card data")), default)));
        }

        [Fact]
        public void Job30_ADeletedCardLeavesTheWallet()
        {
            var card = Digitize("meal-40001001");
            Assert.NotEmpty(Tokens("meal-40001001"));

            Assert.Equal(DigitizationDeletionStatus.Deleted, Run(sdk.DeletePaymentCardAsync(card.DigitizedCardId, default)));
            Until(() => pushes.Messages.Contains((card.IssuerTokenId, "CBP.info.tokenDeleted")));

            Assert.DoesNotContain(Run(sdk.GetTokensListAsync(default)), t => t.DigitizedCardId == card.DigitizedCardId);
            Assert.Null(sdk.GetDigitalCardId(card.IssuerTokenId));
            Assert.Empty(Tokens("meal-40001001"));
        }

        [Fact]
        public void Job31_GooglePayAddsTheIssuersCardOnceTheUserConfirmsAndRemovesIt()
        {
            Wallet();
            var googlePay = new TapAndPayService(CoreDFake.Of<IEventTracker>());
            void Answer(DialogButtonType button)
            {
                var answered = false;
                Until(() => answered |= Dialog.Showing.LastOrDefault() is AlertDialog dialog && dialog.GetButton((int)button)?.PerformClick() == true);
            }
            const string lucia = "lucia.quispe@example.com";
            var card = new Card { MaskedPan = "5355 **** **** 8008" };
            var profile = new UserProfile { FirstName = "Lucia", LastName = "Quispe" };

            Assert.False(string.IsNullOrEmpty(Run(googlePay.CreateOrGetWalletIdAsync(screen, default))));
            var cancelled = googlePay.StartTapAndPayAsync(screen, card, profile, Issue("meal-40008008", "google_pay", lucia).PassData, 3, 3);
            Answer(DialogButtonType.Negative);
            Assert.Null(Run(cancelled));
            var adding = googlePay.StartTapAndPayAsync(screen, card, profile, Issue("meal-40008008", "google_pay", lucia).PassData, 3, 3);
            Answer(DialogButtonType.Positive);
            var tokenId = Run(adding);

            // The card lists the one token Google Pay provisioned, not the cancelled one.
            Assert.Equal(new[] { tokenId }, Tokens("meal-40008008", lucia));
            Assert.Equal(DigitalCardStatus.Active, Run(googlePay.GetDigitalCardStatusAsync(tokenId, default)));
            var removing = googlePay.DeletePaymentCardAsync(screen, tokenId, default);
            Answer(DialogButtonType.Positive);
            Assert.Equal(DigitizationDeletionStatus.Successful, Run(removing));
            Assert.NotEqual(DigitalCardStatus.Active, Run(googlePay.GetDigitalCardStatusAsync(tokenId, default)));
            Assert.Empty(Tokens("meal-40008008", lucia));
        }

        [Fact]
        public void Job31_GooglePayReportsACardItHoldsNoTokenForAsNotDigitised()
        {
            Wallet();
            var googlePay = new TapAndPayService(CoreDFake.Of<IEventTracker>());

            // A token Google Pay does not know (never added, or removed): the card can be added again.
            Assert.Equal(DigitalCardStatus.NotDigitised, Run(googlePay.GetDigitalCardStatusAsync("dpan-not-in-google-pay", default)));
        }

        [Fact]
        public async Task Job32_AMerchantsEmvCodeIsPaidWithTheTypedAmountOnceItIsValid()
        {
            const string code = "00020101021126200006PMPPOS0106BOG0015204581253031705802CO5910Cafe Norte6006Bogota62090305CAJA16304BD3F";
            var calls = new List<(string Name, object[] Args)>();
            var answers = new Dictionary<string, object>
            {
                ["GetDefaultTimeoutAsync"] = TimeSpan.FromSeconds(30),
                ["GetFeaturesConfigurationAsync"] = new CountryFeaturesConfiguration { Cards = new CardsConfiguration { Payments = new List<PaymentConfiguration> { new PaymentConfiguration { Provider = ContactLessPayment.QrCodePay, Validator = PaymentValidator.Decimal } } } },
                ["RequestIdentityValidationAsync"] = new MerchantEmvTransactionResult { Status = MerchantEmvTransactionResultType.Approved },
            };
            var taskManagerFactory = new TaskManagerFactory(CoreDFake.Of<IErrorHandler>(answers, calls), CoreDFake.Of<ITimeoutProvider>(answers, calls), CoreDFake.Of<ILogoutService>(answers, calls));
            var arguments = typeof(MerchantEmvQrCodeTransactionPaymentViewModel).GetConstructors().Single().GetParameters().Select(p => p.ParameterType)
                .Select(type => type == typeof(ITaskManagerFactory) ? taskManagerFactory
                    : type == typeof(IEmvQrCodeParser) ? new EmvQrCodeParser(new EmvQrCodeValidator(), CoreDFake.Of<IEventTracker>())
                    : type == typeof(IFactory<ILocalizedValidator>) ? CoreDFake.Of<IFactory<ILocalizedValidator>>(new Dictionary<string, object> { ["GetAsync"] = new AmountDecimalValidator() })
                    : CoreDFake.Of(type, answers, calls)).ToArray();
            var payment = (MerchantEmvQrCodeTransactionPaymentViewModel)Activator.CreateInstance(typeof(MerchantEmvQrCodeTransactionPaymentViewModel), arguments);

            await payment.StartAsync(CoreDFake.Of<IParameterReader>(new Dictionary<string, object> { ["ReadAsync"] = new QrCardParameter("classic", "40001003", "debit", null, code) }));
            var amount = payment.CellViewModels.OfType<MerchantEmvQrCodeAmountCellViewModel>().First();
            await amount.UpdateNumberAsyncCommand.ExecuteAsync("12a");
            await payment.NavigateAsyncCommand.ExecuteAsync();
            Assert.DoesNotContain(calls, c => c.Name == "RequestIdentityValidationAsync");
            await amount.UpdateNumberAsyncCommand.ExecuteAsync("12.50");
            await payment.NavigateAsyncCommand.ExecuteAsync();

            var paid = Assert.IsType<EmvQrCode>(calls.Single(c => c.Name == "RequestIdentityValidationAsync").Args[2]);
            Assert.Equal((12.50m, 170, "Cafe Norte", "40001003"), (paid.TransactionAmount, paid.Currency, paid.MerchantName, calls.Single(c => c.Name == "RequestIdentityValidationAsync").Args[1]));
            Assert.Equal("MerchantEmvQrCodeTransactionStatus", calls.Single(c => c.Name == "NavigateToAsync").Args[1]);
            Assert.Equal(CurrencyIsoCode.COP, (CurrencyIsoCode)(short)paid.Currency);
        }

        // Job 32 in a country whose QR payments take whole amounts: a negative amount is refused.
        [Fact]
        public async Task Job32_TheIntegerAmountValidatorRefusesANegativeAmount()
        {
            var container = new Container();
            new DradaDor.Core.Modules.Payment.PaymentModule().RegisterViewModels(container);

            var validator = await container.Resolve<IFactory<ILocalizedValidator>>().GetAsync(new PaymentConfiguration { Validator = PaymentValidator.Integer }, CancellationToken.None);

            Assert.False(validator.CheckRule("-5"));
        }

        // Job 32 on the Device with a fingerprint but no screen lock: "Continue" fails at once and
        // is not held for good, so once the screen is locked it asks for the fingerprint.
        [Fact]
        public void Job32_WithoutAScreenLockContinueFailsAtOnceAndAsksAgainOnceLocked()
        {
            var data = Path.Combine(Path.GetTempPath(), "dradador-qr-" + Guid.NewGuid().ToString("N"));
            using (var device = ColombiaDevice.LogIn(_backend, data, "--biometric"))
            {
                device.Do("lock off", "\"**** **** 7007\"");
                device.Do("tap FragmentCardList_RecyclerView#4", "qrcode_button");
                device.Do("tap qrcode_button", "== QrCodeReaderActivity");
                device.Do("camera 00020101021126200006PMPPOS0106BOG0015204581253031705802CO5910Cafe Norte6006Bogota62090305CAJA16304BD3F", "amount_text_field");
                device.Do("type amount_text_field 12.50");
                device.Do("tap acceptButton");
                device.Do("lock on");
                device.Do("tap acceptButton", "\nbiometric prompt", 20);
            }
            Directory.Delete(data, true);
        }

        // Job 32 on a phone whose culture writes "." between thousands (the app's es-ES): the typed
        // "12.50" is still 12.50, and a negative amount is refused.
        [Fact]
        public void Job32_TheTypedAmountIsReadWithADotWhateverThePhonesCulture()
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            try
            {
                System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
                MerchantEmvQrCodeAmountCellViewModel Amount(string typed) => new MerchantEmvQrCodeAmountCellViewModel("Amount", true, CoreDFake.Of<IErrorHandler>(), new AmountDecimalValidator(), value: typed);

                Assert.Equal(12.50m, Amount("12.50").DecimalAmount);
                Assert.False(new AmountDecimalValidator().CheckRule("-12.50"));
            }
            finally
            {
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }

        // Job 32's end: the status screen shows an approved payment with the success icon, a declined one with the failure icon.
        [Fact]
        public void Job32_TheStatusIconOfAnApprovedPaymentIsTheSuccessOne()
        {
            DroidBaseTests.StartDevice();
            string Icon(MerchantEmvTransactionResultType result)
            {
                var view = Android.Views.LayoutInflater.From(Application.Context).Inflate(Resource.Layout.cell_merchant_emv_result_transation_status, new Android.Widget.FrameLayout(Application.Context), false);
                new MerchantEmvQrCodeTransactionImageStatusCellViewHolder(view).BindData(new MerchantEmvQrCodeTransactionStatusCellViewModel(result));
                return view.FindViewById<Android.Widget.ImageView>(Resource.Id.imageViewTransactionStatus).Drawable.Name;
            }

            Assert.Equal(("ic_big_success_checkout", "ic_big_failure"), (Icon(MerchantEmvTransactionResultType.Approved), Icon(MerchantEmvTransactionResultType.InsufficientFunds)));
        }

        [Fact]
        public void Job53_ANewTokenReachesTheEnrolledWalletAndItsPushesChangeItsCards()
        {
            var card = Digitize("meal-40007007");

            Run(DalmevikMessagingHandler.OnNewTokenAsync("fcm-token-2", default));
            DalmevikMessagingHandler.OnMessageReceived(new Dictionary<string, string> { ["sender"] = "RENDAREN", ["msg_code"] = "CBP.info.tokenSuspended", ["tokenized_card_id"] = card.IssuerTokenId });
            DalmevikMessagingHandler.OnMessageReceived(new Dictionary<string, string> { ["sender"] = "OTHER", ["msg_code"] = "CBP.info.tokenDeleted", ["tokenized_card_id"] = card.IssuerTokenId });
            Until(() => pushes.Messages.Contains((card.IssuerTokenId, "CBP.info.tokenSuspended")));

            Assert.Equal("fcm-token-2", Run(Xamarin.Essentials.SecureStorage.GetAsync("EPayNotificationToken")));
            Assert.Equal(DigitalCardStatus.Locked, Run(sdk.GetPaymentCardStatusAsync(card.IssuerTokenId, default)));
        }
    }

    /// <summary>
    /// Jobs 28 and 29 as a user plays them on the Device against the Backend (Peru, card 40007007 with 60,00 EUR):
    /// the Veltalix Pay flow's steps take each other's place (PushModal), so "Close" on "Card ready" returns to the
    /// card the flow started from; then the terminal asks the issuer, which pays from the card's balance, and the payment
    /// is the Home's last transaction once back; after a restart
    /// with the same data (a phone that booted) the wallet pays again with no login.
    /// </summary>
    public class PaymentTapJob : ScaJobsTests
    {
        public PaymentTapJob(ScaServers servers) : base(servers)
        {
        }

        [Fact]
        public void Job28_29_CloseReturnsToTheCardAndATapPaysWithinTheCardsBalanceAlsoAfterARestart()
        {
            using (var device = Enrol())
            {
                device.Do("tap NavigationButton", "== MainActivity");
                device.Do("tap cardsRecyclerView#3", "\"**** 7007\"");
                device.Do("tap home_wallet_epay", "== VeltalixPayDefaultPaymentMethodActivity");
                device.Do("nfc default on");
                device.Do("tap veltalix_pay_default_payment_method_continue_button", "== VeltalixPayActivity");
                device.Do("tap ContinueButton", "Terms of use of the card in the wallet");
                device.Do("tap scrollButton");
                device.Do("tap acceptButton", "\"Card ready\"");
                Assert.Contains("== MainActivity\nfragments: HomeMainPageCoreFragment, SingleCardContentFragment", device.Do("tap CloseImageButton"));

                device.Do("nfc 12.40", "terminal: 12.40 EUR, see phone");
                device.Do("biometric succeed", "== VeltalixPayPaymentTransactionActivity");
                device.Do("nfc 12.40", "terminal: 12.40 EUR approved, balance 47.60 EUR");

                // Job 11: back on the Home the payment, made in the one-tap flow (the default card pays), is the
                // last transaction, since it invalidated that card's transactions; the screen is looked at again while they load.
                Assert.Contains("amount_text (TextView) \"47,60 €\"", device.Do("back", "lbl_transaction_amount (TextView) \"- 12,40 €\"", 20));
            }

            using (var device = new ScaDevice(_servers, _data))
            {
                device.Do(null, "\"Enter your PIN\"");
                device.Do("nfc 5.00", "see phone");
                device.Do("biometric succeed", "== VeltalixPayPaymentTransactionActivity");
                device.Do("nfc 5.00", "terminal: 5.00 EUR approved, balance 42.60 EUR");
            }
        }
    }

    /// <summary>
    /// Job 30 as a user plays it on the Device (Colombia, card 40001001 added to Google Pay): the removal
    /// screen opens over the card settings, so cancelling Google Pay's question, and closing the screen
    /// once the card is removed, both end on the card settings.
    /// </summary>
    public class PaymentRemovalJob : ScaJobsTests
    {
        public PaymentRemovalJob(ScaServers servers) : base(servers)
        {
        }

        [Fact]
        public void Job30_CancelAndRemoveFromGooglePayEndOnTheCardSettings()
        {
            using var device = ColombiaDevice.LogIn(_servers, _data);
            device.Do("tap FragmentCardList_RecyclerView#1", "== CardDetailActivity");
            device.Do("tap gpay_button", "positive \"Add card\"");
            device.Do("tap positive", "== CardDetailActivity");
            device.Do("tap toolbar_settings_button", "\"Remove from mobile payment\"");
            device.Do("tap CardSettingsRecyclerView#12 signInButton", "positive \"Remove\"");
            device.Do("tap negative", "== CardSettingsActivity");
            device.Do("tap CardSettingsRecyclerView#12 signInButton", "positive \"Remove\"");
            device.Do("tap positive", "\"The card has been removed from mobile payment.\"");
            device.Do("tap closeButton", "== CardSettingsActivity");
        }
    }
}
