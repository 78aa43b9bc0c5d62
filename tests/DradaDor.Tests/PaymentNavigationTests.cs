using System;
using System.Collections.Generic;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using DradaDor.Core.Services.Permission;
using DradaDor.Core.Services.Security;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services.Payment;
using DradaDor.Droid;
using DradaDor.Droid.Base;
using DradaDor.Localization;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using Xunit;
using Application = Android.App.Application;

namespace DradaDor.Tests
{
    // The wallet flows' screens and states as the app shows them.
    [Collection(nameof(DroidPayTests))]
    public class PaymentNavigationTests
    {
        public interface IWalletFacade : IPaymentFacade, IBootService
        {
        }

        [Fact]
        public void TheMainPageStartsTheConfiguredWalletAgainAfterARestart()
        {
            var calls = new List<(string Name, object[] Args)>();
            var answers = new Dictionary<string, object>
            {
                ["get_IsDeviceCompatible"] = true,
                ["get_ServiceType"] = ContactLessPayment.Epay,
                ["GetFeaturesConfigurationAsync"] = new CountryFeaturesConfiguration { Cards = new CardsConfiguration { Payments = new List<PaymentConfiguration> { new PaymentConfiguration { Provider = ContactLessPayment.Epay } } } },
            };
            var manager = new PaymentManager(new[] { CoreDFake.Of<IWalletFacade>(answers, calls) }, CoreDFake.Of<ICountryFeaturesConfigurationProvider>(answers, calls),
                CoreDFake.Of<IPermissionService>(), CoreDFake.Of<DradaDor.Base.ViewServices.IDialogService>(), CoreDFake.Of<IDeviceSettingService>());

            manager.StartPaymentServicesAsync(default).GetAwaiter().GetResult();

            Assert.Contains(calls, c => c.Name == nameof(IBootService.StartPaymentServicesAsync));
        }

        [Fact]
        public void AWalletCardSuspendedByItsIssuerShowsAsSuspended()
        {
            foreach (var status in new[] { DigitalCardStatus.Locked, DigitalCardStatus.TemporarilySuspended })
            {
                Assert.Equal(Strings.Digital_Card_Status_Suspended, status.TranslateDigitalCardStatus());
                Assert.Equal(CardStatusColorHelper.GetDigitalCardStatusIndicatorColor(DigitalCardStatus.Inactive), CardStatusColorHelper.GetDigitalCardStatusIndicatorColor(status));
            }
        }
    }
}
