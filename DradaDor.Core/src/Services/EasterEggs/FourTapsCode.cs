/*
 * Easter egg triggered by a single FourTapsCommand, so it matches whenever the newest buffered
 * command has the value "Four Taps".
 */
using System.Collections.Generic;

namespace DradaDor.Core.Services.EasterEggs
{
    public class FourTapsCode : Egg
    {
        public override IEnumerable<IList<EasterEggsCommand>> MatchingSequences
        {
            // New lists are built on every read of this property.
            get
            {
                // Returns a list of sequences that should activate this egg:
                return new List<IList<EasterEggsCommand>>
                {
                    new List<EasterEggsCommand>
                    {
                        new FourTapsCommand()
                    }
                };
            }
        }
    }
}
