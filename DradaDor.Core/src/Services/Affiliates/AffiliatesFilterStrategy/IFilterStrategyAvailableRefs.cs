/*
 * Exposes a filter strategy's available references as a mutable list of strings.
 */
using System.Collections.Generic;

namespace DradaDor.Core.Services.Affiliates.AffiliatesFilterStrategy
{
    public interface IFilterStrategyAvailableRefs
    {
        List<string> AvailableRefs { get; }
    }
}
