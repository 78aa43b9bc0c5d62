using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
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
    // stand-ins the Android host loads with the app.
    [Collection(nameof(DroidPayTests))]
    public class PaymentJobsTests
    {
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

        sealed class Payments : Java.Lang.Object, IContactlessPaymentServiceListener
        {
            public readonly List<string> Steps = new List<string>();
            public IPaymentService Service;
            public ITransactionContext Transaction;
            public void OnAuthenticationRequired(IPaymentService service, CHVerificationMethod cvm, long timeout) { Service = service; Steps.Add("verify " + cvm.Name()); }
            public void OnError(ISDKError error) => Steps.Add("error");
            public void OnFirstTapCompleted() { }
            public void OnReadyToTap(IPaymentService service) => Steps.Add("ready");
            public void OnTransactionStarted() => Steps.Add("started");
            public void OnTransactionCompleted(ITransactionContext transaction) { Transaction = transaction; Steps.Add("completed"); }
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

        // The card data the Backend's digitalize action encrypts for the wallet.
        static string PassData(string cardRef)
            => Convert.ToBase64String(Encoding.UTF8.GetBytes($"{{\"card_ref\":\"{cardRef}\",\"masked_pan\":\"5355 **** **** {cardRef[^4..]}\",\"expiration_date\":\"2028-01-31T00:00:00\",\"wallet\":\"veltalix_pay\",\"dpan_id\":\"DPAN-{cardRef}-0\"}}"));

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

        // Terms, digitization, enrolment with the activation code: the card, once the gateway provisioned it.
        static TokenInformation Digitize(string cardRef)
        {
            var wallet = Wallet();
            var terms = Run(wallet.GetTermsAndConditionsAsync(PassData(cardRef), default));
            Assert.Contains($"5355 **** **** {cardRef[^4..]}", terms.Text);
            var digitized = Run(wallet.DigitizeAndSetDefaultCardAsync(terms.Accept(), "authentication-data", "es", default));
            Run(wallet.EnrollIfNeededAsync("es", digitized.ActivationCode, default));
            TokenInformation card = null;
            Until(() => (card = Run(wallet.GetTokensListAsync(default)).SingleOrDefault(t => t.DigitizedCardId == digitized.DigitalCardId))?.DigitalCardStatus == DigitalCardStatus.Active);
            return card;
        }

        [Fact]
        public void Job28_AcceptedTermsDigitizeTheCardAndTheGatewayProvisionsItOnceTheDeviceEnrolledWithItsCode()
        {
            var card = Digitize("70001001");

            Assert.Equal(("1001", "01-0"), (card.FpanLastFour, card.DpanLastFour));
            Assert.Equal(new[] { "CBP.info.tokenProvisioned", "CBP.info.tokenResumed" },
                pushes.Messages.Where(m => m.Token == card.IssuerTokenId).Select(m => m.Code));
            Assert.Throws<GeneralPaymentException>(() => Run(sdk.GetTermsAndConditionsAsync(Convert.ToBase64String(Encoding.UTF8.GetBytes("not card data")), default)));
        }

        [Fact]
        public void Job29_ATapOfTheDefaultCardAsksForVerificationThenTheNextTapPaysTheAmount()
        {
            var card = Digitize("70002002");
            Run(sdk.SetAsDefaultPaymentCardAsync(card.IssuerTokenId, default));
            BiometricManager.EnrolledAuthenticators = BiometricManager.Authenticators.BiometricStrong;
            sdk.SetupCDCVM();
            var payments = new Payments();
            Container.Current.RegisterSingleton<IContactlessPaymentServiceListener>(() => payments);
            CardEmulation.DefaultPaymentService = ThalesHCEService.HceServiceName;
            string Tap() => Convert.ToHexString(new[] { "00A404000E325041592E5359532E444446303100", "00A4040007A000000004101000", "80A800000A8308000000001240097800" }
                .Select(command => CardEmulation.Transceive(Convert.FromHexString(command))).Last()[^2..]);

            Assert.Equal("6986", Tap());
            Until(() => payments.Service != null);
            var auth = CoreDFake.Of<IPaymentAuthListener>();
            Run(new EPayAuthenticationController(CoreDFake.Of<IEPayController>(new Dictionary<string, object> { ["IsInitialized"] = true }))
                .TriggerPaymentAuthenticationAsync(auth, PaymentAuthMethod.Biometric, default));
            BiometricPrompt.Showing.Succeed();
            Until(() => payments.Steps.Contains("ready"));
            Assert.Equal("9000", Tap());
            Until(() => payments.Transaction != null);

            Assert.Equal(new[] { "verify BIOMETRICS", "ready", "started", "completed" }, payments.Steps);
            Assert.Equal(12.40, payments.Transaction.Amount, 2);
            Assert.Equal(new byte[] { 0x09, 0x78 }, payments.Transaction.GetCurrencyCode());
        }

        [Fact]
        public void Job30_ADeletedCardLeavesTheWallet()
        {
            var card = Digitize("70003003");

            Assert.Equal(DigitizationDeletionStatus.Deleted, Run(sdk.DeletePaymentCardAsync(card.DigitizedCardId, default)));
            Until(() => pushes.Messages.Contains((card.IssuerTokenId, "CBP.info.tokenDeleted")));

            Assert.DoesNotContain(Run(sdk.GetTokensListAsync(default)), t => t.DigitizedCardId == card.DigitizedCardId);
            Assert.Null(sdk.GetDigitalCardId(card.IssuerTokenId));
        }

        // Job 30's removal screen (Veltalix Pay's texts) is given the Veltalix Pay facade, so Remove
        // deletes the card from that wallet and not from Google Pay.
        [Fact]
        public async Task Job30_TheRemovalScreenDeletesTheCardFromVeltalixPay()
        {
            var calls = new List<(string Name, object[] Args)>();
            var googlePay = new List<(string Name, object[] Args)>();
            var answers = new Dictionary<string, object> { ["GetDefaultTimeoutAsync"] = TimeSpan.FromSeconds(30) };
            var container = new Container();
            new DradaDor.Core.Modules.CardSettings.CardSettingsModule().RegisterViewModels(container);
            container.RegisterTransient(() => CoreDFake.Of<IPaymentFacade>(answers, calls), ContactLessPayment.EPay);
            container.RegisterTransient(() => CoreDFake.Of<IPaymentFacade>(answers, googlePay), ContactLessPayment.GPay);
            container.RegisterSingleton<ITaskManagerFactory>(() => new TaskManagerFactory(CoreDFake.Of<IErrorHandler>(answers, calls), CoreDFake.Of<ITimeoutProvider>(answers, calls), CoreDFake.Of<ILogoutService>(answers, calls)));
            container.RegisterSingleton(() => CoreDFake.Of<DradaDor.Base.Services.Cache.ICacheUpdateService>(answers, calls));
            container.RegisterSingleton(() => CoreDFake.Of<DradaDor.Base.Sca.IScaManager>(answers, calls));
            container.RegisterSingleton(() => CoreDFake.Of<DradaDor.Base.ViewServices.Navigation.INavigationService>(answers, calls));
            container.RegisterSingleton(() => CoreDFake.Of<IEventTracker>(answers, calls));
            using var scope = container.BeginScope();
            var removal = scope.Resolve<DradaDor.Core.Modules.CardSettings.DeletePaymentCard.DeletePaymentCardViewModel>();

            await removal.StartAsync(CoreDFake.Of<IParameterReader>(new Dictionary<string, object> { ["ReadAsync"] = new CardParameterBase("meal-voucher", "40007007") }));
            await removal.DeleteAsyncCommand.ExecuteAsync();

            Assert.Equal("40007007", calls.Single(c => c.Name == "DeleteCardAsync").Args[0]);
            Assert.DoesNotContain(googlePay, c => c.Name == "DeleteCardAsync");
        }

        [Fact]
        public void Job31_GooglePayAddsTheIssuersCardOnceTheUserConfirmsAndRemovesIt()
        {
            Wallet();
            var googlePay = new TapAndPayService(CoreDFake.Of<IEventTracker>());
            void Confirm()
            {
                var confirmed = false;
                Until(() => confirmed |= Dialog.Showing.LastOrDefault() is AlertDialog dialog && dialog.GetButton((int)DialogButtonType.Positive)?.PerformClick() == true);
            }

            Assert.False(string.IsNullOrEmpty(Run(googlePay.CreateOrGetWalletIdAsync(screen, default))));
            var adding = googlePay.StartTapAndPayAsync(screen, new Card { MaskedPan = "5355 **** **** 4004" }, new UserProfile { FirstName = "Anna", LastName = "Martin" }, PassData("70004004"), 3, 3);
            Confirm();
            var tokenId = Run(adding);

            Assert.Equal("DPAN-70004004-0", tokenId);
            Assert.Equal(DigitalCardStatus.Active, Run(googlePay.GetDigitalCardStatusAsync(tokenId, default)));
            var removing = googlePay.DeletePaymentCardAsync(screen, tokenId, default);
            Confirm();
            Assert.Equal(DigitizationDeletionStatus.Successful, Run(removing));
            Assert.NotEqual(DigitalCardStatus.Active, Run(googlePay.GetDigitalCardStatusAsync(tokenId, default)));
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

        [Fact]
        public void Job53_ANewTokenReachesTheEnrolledWalletAndItsPushesChangeItsCards()
        {
            var card = Digitize("70005005");

            Run(DalmevikMessagingHandler.OnNewTokenAsync("fcm-token-2", default));
            DalmevikMessagingHandler.OnMessageReceived(new Dictionary<string, string> { ["sender"] = "RENDAREN", ["msg_code"] = "CBP.info.tokenSuspended", ["tokenized_card_id"] = card.IssuerTokenId });
            DalmevikMessagingHandler.OnMessageReceived(new Dictionary<string, string> { ["sender"] = "OTHER", ["msg_code"] = "CBP.info.tokenDeleted", ["tokenized_card_id"] = card.IssuerTokenId });
            Until(() => pushes.Messages.Contains((card.IssuerTokenId, "CBP.info.tokenSuspended")));

            Assert.Equal("fcm-token-2", Run(Xamarin.Essentials.SecureStorage.GetAsync("EPayNotificationToken")));
            Assert.Equal(DigitalCardStatus.Locked, Run(sdk.GetPaymentCardStatusAsync(card.IssuerTokenId, default)));
        }
    }

    // Job 28 as the user plays it (Peru): the flow's steps take each other's place (PushModal), so
    // "Close" on "Card ready" returns to the card the flow started from.
    public class VeltalixPayFlowJob : ScaJobsTests
    {
        public VeltalixPayFlowJob(ScaServers servers) : base(servers)
        {
        }

        [Fact]
        public void Job28_CloseOnCardReadyReturnsToTheCardTheFlowStartedFrom()
        {
            using var device = Enrol();
            device.Do("tap NavigationButton", "MultipleCardsContentFragment");
            device.Do("tap cardsRecyclerView#3", "home_wallet_epay");
            device.Do("tap home_wallet_epay", "== VeltalixPayDefaultPaymentMethodActivity");
            device.Do("nfc default on");
            device.Do("tap veltalix_pay_default_payment_method_continue_button", "== VeltalixPayActivity");
            device.Do("tap ContinueButton", "== VeltalixPayTermsAndConditionsActivity");
            device.Do("scroll termsAndConditionsWebView");
            device.Do("tap acceptButton", "\"Card ready\"");

            Assert.Contains("== MainActivity\nfragments: HomeMainPageCoreFragment, SingleCardContentFragment", device.Do("tap CloseImageButton"));
        }
    }
}
