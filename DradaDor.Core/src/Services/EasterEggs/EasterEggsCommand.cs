/*
 * Base type for easter-egg commands. Two commands are equal when their Value strings match, so
 * separate instances of one command type compare equal during sequence matching.
 */
namespace DradaDor.Core.Services.EasterEggs
{
    public abstract class EasterEggsCommand
    {
        public abstract string Value { get; }

        public override bool Equals(object obj)
        {
            var other = obj as EasterEggsCommand;
            if (other == null)
            {
                return false;
            }

            return other.Value.Equals(Value);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
