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
        public class CardScreen : ActivityBase
        {
            protected override int LayoutId => 0;
        }

        public class TermsScreen : ActivityBase
        {
            protected override int LayoutId => 0;
        }

        public class DigitizationScreen : ActivityBase
        {
            protected override int LayoutId => 0;
        }

        static T Top<T>() where T : Activity
        {
            var limit = DateTime.UtcNow.AddSeconds(15);
            while (ActivityThread.CurrentActivity is not T && DateTime.UtcNow < limit)
                Looper.MainLooper.RunUntilIdle(TimeSpan.FromMilliseconds(20), TimeSpan.FromSeconds(1));
            return Assert.IsAssignableFrom<T>(ActivityThread.CurrentActivity);
        }

        [Fact]
        public void ClosingTheLastStepOfAWalletFlowReturnsToTheCardItStartedFrom()
        {
            if (Application.Context == null)
            {
                var synchronizationContext = SynchronizationContext.Current;
                ActivityThread.StartApplication(typeof(Resource).Assembly);
                SynchronizationContext.SetSynchronizationContext(synchronizationContext);
            }
            Application.Context.StartActivity(new Intent(Application.Context, typeof(CardScreen)).AddFlags(ActivityFlags.NewTask));
            var card = Top<CardScreen>();
            card.StartActivityForResult(new Intent(card, typeof(TermsScreen)), 0);
            var terms = Top<TermsScreen>();
            terms.StartActivityForResult(new Intent(terms, typeof(DigitizationScreen)), 0);
            var digitization = Top<DigitizationScreen>();

            // The dismiss towards the card, as the Android presenter sends it.
            _ = digitization.SetResultAsync(new Intent(digitization, typeof(CardScreen)), 0, Result.Ok);

            Assert.Same(card, Top<CardScreen>());
            Assert.True(terms.IsFinishing);
            card.Finish();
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
