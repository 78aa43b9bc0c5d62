namespace DradaDor.Core.Services.EasterEggs
{
    public abstract class EasterEggsCommand
    {
        public abstract string Value { get; }

        /// <summary>
        /// Commands are equal when their Value text matches, so separately created instances
        /// compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var b = obj as EasterEggsCommand;
            if (b == null)
            {
                return false;
            }

            return b.Value.Equals(Value);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
