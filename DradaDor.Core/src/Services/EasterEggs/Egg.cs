/*
 * Base type for an easter egg, defined by the command sequences that trigger it.
 */
using System.Collections.Generic;

namespace DradaDor.Core.Services.EasterEggs
{
    public abstract class Egg
    {
        public abstract IEnumerable<IList<EasterEggsCommand>> MatchingSequences { get; }
    }
}
