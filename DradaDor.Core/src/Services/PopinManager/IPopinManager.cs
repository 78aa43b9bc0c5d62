/*
 * Declares three popin contracts: a crash check for the last session, per-PopinType counters for
 * start dates and snoozed, dismissed and done flags, and a manager that counts app openings, picks
 * at most one popin from the given groups and navigates to it. The nullable PopinType result
 * allows no popin to be chosen.
 */
using DradaDor.Models.Configuration;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.PopinManager
{
    public interface ICrashReport
    {
        Task<bool> HasCrashedInLastSessionAsync();
    }

    public interface IPopinCounter
    {
        int Openings { get; set; }
        void SetStartDate(PopinType popinType, DateTime startDate);
        DateTime GetStartDate(PopinType popinType);
        bool IsSnoozed(PopinType type);
        void Snoozed(PopinType type, bool snooze);
        bool IsDismissed(PopinType type);
        void Dismissed(PopinType type, bool dismiss);
        bool IsDone(PopinType type);
        void Done(PopinType type, bool done);
    }

    public interface IPopinManager
    {
        Task IncrementOpenedAppCountersAsync();
        /// <summary>
        /// params follows the token, so callers pass the token first and then any number of groups,
        /// including none.
        /// </summary>
        Task<PopinType?> WhatShouldTriggerNowAsync(CancellationToken cancellationToken, params PopinGroup[] popinGroups);
        void Snooze(PopinType popinType);
        void Done(PopinType popinType);
        void Dismiss(PopinType popinType);
        Task NavigateToPopinAsync(PopinType popinType, string navigationKey, CancellationToken cancellationToken);
        Task NavigateToPopinWithCustomParameterAsync(PopinType popinType, string navigationKey, object parameter, CancellationToken cancellationToken);
    }
}
