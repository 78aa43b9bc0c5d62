/*
 * String constants that name the four-tap and seven-tap commands.
 */
namespace DradaDor.Core.Services.EasterEggs
{
    public static class CommandType
    {
        public const string FourTaps = "Four Taps";
        public const string SevenTaps = "Seven Taps";
    }
}
