/*
 * Stores the popin trigger state in the injected preferences store, keyed per user name. It keeps
 * an app-openings count and, for each popin type, a start date and snoozed, dismissed and done
 * flags. PopinManager reads these values to decide which popin to show and writes them when the
 * user reacts to one.
 */
using System;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Services.PopinManager
{
    public class PopinCounter : IPopinCounter
    {
        private readonly Base.Essentials.IPreferences _preferences;

        public PopinCounter(Base.Essentials.IPreferences preferences)
        {
            _preferences = preferences;
        }

        /// <summary>
        /// Every key starts with the preferences' UserName, so each user name keeps separate
        /// counters. The openings key has no type suffix, so one count is shared by all popin
        /// types.
        /// </summary>
        string PopinTriggerOpeningsCounter => $"{_preferences.UserName}_PopinTriggerOpeningsCounter";

        string PopinTriggerStartDateCounter(PopinType type) => $"{_preferences.UserName}_PopinTriggerStartDateCounter_{type}";

        string PopinTriggerSnoozed(PopinType type) => $"{_preferences.UserName}_PopinTriggerSnoozed_{type}";

        string PopinTriggerDismissed(PopinType type) => $"{_preferences.UserName}_PopinTriggerDismissed_{type}";

        string PopinTriggerDone(PopinType type) => $"{_preferences.UserName}_PopinTriggerDone_{type}";

        public int Openings
        {
            get => _preferences.Get(PopinTriggerOpeningsCounter, 0);
            set => _preferences.Set(PopinTriggerOpeningsCounter, value);
        }

        /// <summary>
        /// Returns default(DateTime) when nothing was stored; PopinManager treats that value as
        /// "never started".
        /// </summary>
        public DateTime GetStartDate(PopinType type) => _preferences.Get(PopinTriggerStartDateCounter(type), default(DateTime));

        public void SetStartDate(PopinType type, DateTime startDate) =>
            _preferences.Set(PopinTriggerStartDateCounter(type), startDate);

        /// <summary>
        /// The three flags below read as false until they are first written.
        /// </summary>
        public bool IsSnoozed(PopinType type) => _preferences.Get(PopinTriggerSnoozed(type), defaultValue: false);

        public void Snoozed(PopinType type, bool snooze) => _preferences.Set(PopinTriggerSnoozed(type), snooze);

        public bool IsDismissed(PopinType type) => _preferences.Get(PopinTriggerDismissed(type), defaultValue: false);

        public void Dismissed(PopinType type, bool dismiss) => _preferences.Set(PopinTriggerDismissed(type), dismiss);

        public bool IsDone(PopinType type) => _preferences.Get(PopinTriggerDone(type), defaultValue: false);

        public void Done(PopinType type, bool done) => _preferences.Set(PopinTriggerDone(type), done);
    }
}
