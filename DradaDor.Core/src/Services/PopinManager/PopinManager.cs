/*
 * Decides which in-app popin, if any, should appear now, navigates to its page and records the
 * user's response through the counters. The opening count and start dates are updated once per app
 * launch. Each check first defers to pending customer-engagement messages. It then walks the
 * country's configured popins in sorted order and returns the first one whose group, optional
 * condition, flags and day/opening thresholds allow it. Snooze, Done and Dismiss write the flags
 * that later checks read.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.CustomerEngagement;
using DradaDor.Models.Configuration;
using TutorialBehavior = DradaDor.Core.Modules.MorePage.CloseBehavior;
using TutorialFromPopin = DradaDor.Core.Modules.Parameters.PopinBehaviorParameter;

namespace DradaDor.Core.Services.PopinManager
{
    public class PopinManager : IPopinManager
    {
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly ICrashReport _crashReport;
        private readonly IPopinCounter _counters;
        private readonly INavigationService _navigationService;
        private readonly ICustomerEngagementService _customerEngagementService;
        private readonly IEventTracker _eventTracker;

        public PopinManager(
            IPopinCounter counters,
            ICountryFeaturesConfigurationProvider countryConfigurationProvider,
            ICrashReport crashReport,
            IEventTracker eventTracker,
            INavigationService navigationService,
            ICustomerEngagementService customerEngagementService)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
            _crashReport = crashReport;
            _counters = counters;
            _navigationService = navigationService;
            _customerEngagementService = customerEngagementService;
            _eventTracker = eventTracker;
        }

        /// <summary>
        /// A crash in the last session restarts the RateAndFeedback timer at today's UTC date and
        /// resets the openings count. After a crash, the count is reset to 0 and then incremented,
        /// so it ends at 1.
        /// </summary>
        public async Task IncrementOpenedAppCountersAsync()
        {
            var hasCrashInLastSession = await _crashReport.HasCrashedInLastSessionAsync().ConfigureAwait(false);

            // The start date is also set on first launch, when none was stored. Only
            // RateAndFeedback gets a start date here; other types keep the default unless they are
            // snoozed.
            if (hasCrashInLastSession || _counters.GetStartDate(PopinType.RateAndFeedback) == default)
            {
                _counters.SetStartDate(PopinType.RateAndFeedback, DateTime.UtcNow.Date);
            }

            if (hasCrashInLastSession)
            {
                _counters.Openings = 0;
            }

            // This runs on every launch, after any reset, so the count includes the current
            // launch.
            _counters.Openings++;
        }

        /// <summary>
        /// Returns the first eligible popin type, or null when pending engagement messages are
        /// shown instead or when nothing qualifies.
        /// </summary>
        public async Task<PopinType?> WhatShouldTriggerNowAsync(CancellationToken cancellationToken, params PopinGroup[] popinGroups)
        {
            // These two calls run before any check, so they take effect even when the method
            // returns null.
            _customerEngagementService.SetAutomaticMode(true);
            _customerEngagementService.SetDoNotDisturb(false);

            //First try to get pending messages, if any
            if (_customerEngagementService.HasPendingMessages())
            {
                // Pending messages take priority: they are shown and no popin is chosen on this
                // call.
                _customerEngagementService.ShowPendingMessages();
                return null;
            }

            // A null or empty group list falls back to the Default group alone.
            var groups = popinGroups?.Length > 0
                ? popinGroups
                : new[] { PopinGroup.Default };

            var configuration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken: cancellationToken)
                                                                   .ConfigureAwait(false);

            if (configuration == null)
            {
                throw new ArgumentNullException(nameof(configuration));
            }

            var popins = configuration.Popins;

            if (popins == null)
            {
                return null;
            }

            // Sorts the configuration's own list in place with the element type's default
            // comparison. The resulting order sets priority, because the loop returns the first
            // match.
            popins.Sort();

            foreach (var popin in popins)
            {
                // A null entry ends the whole search with null rather than skipping to the next
                // popin.
                if (popin == null)
                {
                    return null;
                }

                if (Array.IndexOf(groups, popin.Group) < 0)
                {
                    continue;
                }

                // check the popin's own conditions, if any
                var conditionExecutor = CheckForConditionsAsync(popin, cancellationToken);

                if (conditionExecutor != null && !await conditionExecutor.ConfigureAwait(false))
                {
                    // condition requirements are not met
                    continue;
                }

                if (_counters.IsDismissed(popin.Type) || _counters.IsDone(popin.Type))
                {
                    continue;
                }

                // The snoozed flag is never cleared here. Once the snooze period has passed, the
                // popin keeps being returned on each check until it is snoozed again, done or
                // dismissed.
                if (_counters.IsSnoozed(popin.Type))
                {
                    if (!ExtendedWaitingPeriodIsOver(popin))
                    {
                        continue;
                    }

                    // Snooze period is over, trigger again
                    return popin.Type;
                }

                // Check other conditions only if it has not been snoozed
                if ((WaitingPeriodIsOver(popin) && AppOpenedAFewTimes(popin)) || AppOpenedALot(popin))
                {
                    return popin.Type;
                }
            }

            return null;
        }

        /// <summary>
        /// Maps a popin type to its page name and navigation parameter, logs an event for most
        /// types, and navigates under the given key. Unlisted types throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public async Task NavigateToPopinAsync(PopinType popinType, string navigationKey, CancellationToken cancellationToken)
        {
            object parameter;
            string page;
            switch (popinType)
            {
                case PopinType.Tutorial:
                    parameter = new TutorialFromPopin
                    {
                        Behavior = TutorialBehavior.Dismiss,
                        FromPopin = true,
                        TutorialType = Modules.MorePage.TutorialTypes.ApplicationOnBoarding
                    };
                    _eventTracker.Information("NavigateToTutorial");
                    page = "Tutorial";
                    // Only the tutorial is marked done as soon as it is opened. Other types rely
                    // on the caller to call Snooze, Done or Dismiss.
                    Done(popinType);
                    break;

                case PopinType.RateAndFeedback:
                    parameter = new PopinBehaviorParameter { Behavior = DradaDor.Core.Modules.MorePage.CloseBehavior.Dismiss, FromPopin = true };
                    _eventTracker.Information("TriggeredRateAndFeedback");
                    page = "RateAndFeedback";
                    break;

                case PopinType.PhoneNumber:
                    parameter = new PopinBehaviorParameter { Behavior = DradaDor.Core.Modules.MorePage.CloseBehavior.Dismiss, FromPopin = true };
                    _eventTracker.Information("TriggeredPhoneNumber");
                    page = "PhoneNumberPopin";
                    break;

                // ApplePay logs no tracking event.
                case PopinType.ApplePayPopin:
                    parameter = new PopinBehaviorParameter { Behavior = DradaDor.Core.Modules.MorePage.CloseBehavior.Dismiss, FromPopin = true };
                    page = "ApplePay";
                    break;

                default:
                    throw new ArgumentOutOfRangeException(nameof(popinType), popinType, null);
            }

            await _navigationService.NavigateToAsync(navigationKey, page, parameter);
        }

        /// <summary>
        /// Navigates with a caller-supplied parameter. Only GooglePaySplashScreen and ApplePayPopin
        /// are accepted; any other type throws.
        /// </summary>
        public Task NavigateToPopinWithCustomParameterAsync(PopinType popinType, string navigationKey, object parameter, CancellationToken cancellationToken)
        {
            string page;
            switch (popinType)
            {
                case PopinType.GooglePaySplashScreen:
                    page = "GooglePaySplashScreen";
                    break;

                case PopinType.ApplePayPopin:
                    page = "ApplePay";
                    break;

                default:
                    throw new ArgumentOutOfRangeException(nameof(popinType), popinType, null);
            }

            return _navigationService.NavigateToAsync(navigationKey, page, parameter);
        }

        /// <summary>
        /// Returns null when the popin has no condition type or no executor exists for it. The
        /// caller reads null as "no condition".
        /// </summary>
        Task<bool> CheckForConditionsAsync(PopinConfiguration popinConfiguration, CancellationToken cancellationToken)
        {
            if (popinConfiguration?.ConditionType != null)
            {
                return popinConfiguration.ConditionType.ToConditionExecutor()
                                         ?.ExecuteAsync(cancellationToken);
            }

            return null;
        }

        /// <summary>
        /// Days are counted from the stored start date, which Snooze resets to the snooze day. For
        /// example, snoozed on the 10th with SnoozePeriod 7, the popin qualifies again from the
        /// 17th. A null period makes the lifted comparison false.
        /// </summary>
        bool ExtendedWaitingPeriodIsOver(PopinConfiguration config)
        {
            var daysFromLastSnooze = (DateTime.UtcNow.Date - _counters.GetStartDate(config.Type)).TotalDays;
            double? snoozedDays = config?.SnoozePeriod;

            return daysFromLastSnooze >= snoozedDays;
        }

        /// <summary>
        /// If no start date was ever stored, the default DateTime lies far in the past, so the day
        /// count is very large and this check passes.
        /// </summary>
        bool WaitingPeriodIsOver(PopinConfiguration config)
        {
            var daysFromStartDate = (DateTime.UtcNow.Date - _counters.GetStartDate(config.Type)).TotalDays;
            double? daysForStart = config?.MinimumDays;

            return daysFromStartDate >= daysForStart;
        }

        /// <summary>
        /// Uses the shared openings count, not a per-type one. A null threshold makes the
        /// comparison false.
        /// </summary>
        bool AppOpenedALot(PopinConfiguration config)
        {
            int openingsCount = _counters.Openings;
            int? maxOpenings = config?.MaximumOpenings;

            return openingsCount >= maxOpenings;
        }

        bool AppOpenedAFewTimes(PopinConfiguration config)
        {
            int openingsCount = _counters.Openings;
            int? minOpenings = config?.MinimumOpenings;

            return openingsCount >= minOpenings;
        }

        /// <summary>
        /// Sets the snoozed flag and overwrites the type's start date with today's UTC date. For
        /// RateAndFeedback, this also replaces the timer set at launch.
        /// </summary>
        public void Snooze(PopinType popinType)
        {
            _counters.Snoozed(popinType, true);
            _counters.SetStartDate(popinType, DateTime.UtcNow.Date);
        }

        public void Done(PopinType popinType)
        {
            _counters.Done(popinType, true);
        }

        public void Dismiss(PopinType popinType)
        {
            _counters.Dismissed(popinType, true);
        }
    }
}
