using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers.Extensions;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Modules.Payment;
using DradaDor.Core.Services.Biometric;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Services.Security;
using DradaDor.Localization;
using DradaDor.Models.Enums;
using Xunit;

namespace DradaDor.Tests
{
    // Job 28's device-lock screen, opened for Veltalix Pay on a phone with no screen lock. Once the
    // phone is locked it closes and the wallet goes on from the card's screen (the lock screen's
    // own writer hands on only a QR code payment's card).
    public class PaymentLockScreenTests
    {
        [Fact]
        public async Task APhoneWithoutLockIsSentToItsSettingsThenGoesOnToVeltalixPayFromTheCardOnceLocked()
        {
            var secure = false;
            var calls = new List<(string Name, object[] Args)>();
            var answers = new Dictionary<string, object>
            {
                ["GetDefaultTimeoutAsync"] = TimeSpan.FromSeconds(30),
                ["IsPhoneSecure"] = (Func<object[], object>)(_ => secure),
            };
            answers["GetPaymentProviderAsync"] = (Func<object[], object>)(a => (ContactLessPayment)a[0] == ContactLessPayment.VeltalixPay ? CoreDFake.Of<IPaymentFacade>(answers, calls) : null);
            var tasks = new TaskManagerFactory(CoreDFake.Of<IErrorHandler>(answers, calls), CoreDFake.Of<ITimeoutProvider>(answers, calls), CoreDFake.Of<ILogoutService>(answers, calls));
            var card = new CardDigitizeParameter { ProductRef = "meal-voucher", CardClass = "meal", CardRef = "40007007", ContactLessPayment = ContactLessPayment.EPay };
            var screen = new PaymentMandatoryLockingMethodViewModel(tasks, CoreDFake.Of<ICacheUpdateService>(answers, calls), CoreDFake.Of<INavigationService>(answers, calls),
                CoreDFake.Of<IBiometricService>(answers, calls), CoreDFake.Of<IDeviceSettingService>(answers, calls), CoreDFake.Of<IPaymentManager>(answers, calls),
                CoreDFake.Of<IEventTracker>(), CoreDFake.Of<IScaManager>());

            await screen.StartAsync(CoreDFake.Of<IParameterReader>(new Dictionary<string, object> { ["ReadAsync"] = card }));
            Assert.Equal((Strings.MerchantEmvQrCode_Locking_System_Button_Title, Strings.VeltalixPay_Locking_System_Missing_Description),
                (screen.OneButtonToGoType.ToTitleActionText(), screen.OneButtonToGoType.ToDescriptionTextView(screen.WalletProvider)));
            await screen.OnActionAsyncCommand.ExecuteAsync();
            Assert.Contains(calls, c => c.Name == "NavigateToSettingsAsync");
            Assert.DoesNotContain(calls, c => c.Name == "NavigateBackAsync");

            secure = true;
            // Closing the screen cleans its view model up, as the host does when it is destroyed.
            answers["NavigateBackAsync"] = (Func<object[], object>)(_ => { screen.Cleanup(); return true; });
            await screen.OnActionAsyncCommand.ExecuteAsync();
            var back = calls.FindIndex(c => c.Name == "NavigateBackAsync");
            var next = calls.FindIndex(c => c.Name == "NavigateToPaymentAsync");
            Assert.True(back >= 0 && next > back);
            Assert.Equal(new object[] { "CardDetails", "meal-voucher", "meal", "40007007" }, calls[next].Args.Take(4));
        }
    }
}
