using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using DradaDor.Core.Helpers;
using DradaDor.Droid;
using DradaDor.Droid.Base;
using DradaDor.Localization;
using DradaDor.Models.Enums;
using Xunit;
using Application = Android.App.Application;

namespace DradaDor.Tests
{
    // The wallet flows' screens and states as the app shows them.
    [Collection(nameof(DroidPayTests))]
    public class PaymentNavigationTests
    {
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
