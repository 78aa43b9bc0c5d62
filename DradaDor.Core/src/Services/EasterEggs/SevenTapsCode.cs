/*
 * Easter egg triggered by a single SevenTapsCommand, so it matches whenever the newest buffered
 * command has the value "Seven Taps".
 */
using System.Collections.Generic;

namespace DradaDor.Core.Services.EasterEggs
{
    public class SevenTapsCode : Egg
    {
        public override IEnumerable<IList<EasterEggsCommand>> MatchingSequences
        {
            // Fresh lists are created on each read of this property.
            get
            {
                return new List<IList<EasterEggsCommand>>
                {
                    new List<EasterEggsCommand>
                    {
                        new SevenTapsCommand()
                    }
                };
            }
        }
    }
}
