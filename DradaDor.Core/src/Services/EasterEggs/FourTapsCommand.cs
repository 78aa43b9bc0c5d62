/*
 * Easter-egg command whose identity for matching is the string "Four Taps".
 */
namespace DradaDor.Core.Services.EasterEggs
{
    public class FourTapsCommand : EasterEggsCommand
    {
        public override string Value => "Four Taps";
    }
}
