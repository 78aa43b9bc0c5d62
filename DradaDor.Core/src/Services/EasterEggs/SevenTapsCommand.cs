/*
 * Easter-egg command whose identity for matching is the string "Seven Taps".
 */
namespace DradaDor.Core.Services.EasterEggs
{
    public class SevenTapsCommand : EasterEggsCommand
    {
        public override string Value => "Seven Taps";
    }
}
