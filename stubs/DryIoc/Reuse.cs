// Stand-in for DryIoc's Reuse: how long a resolved instance is kept.
namespace DryIoc
{
    public interface IReuse
    {
    }

    public sealed class Reuse : IReuse
    {
        private readonly string _name;

        private Reuse(string name)
        {
            _name = name;
        }

        /// <summary>One instance per container.</summary>
        public static readonly IReuse Singleton = new Reuse(nameof(Singleton));

        /// <summary>A new instance on every resolve.</summary>
        public static readonly IReuse Transient = new Reuse(nameof(Transient));

        /// <summary>One instance per open scope; resolving outside a scope fails.</summary>
        public static readonly IReuse Scoped = new Reuse(nameof(Scoped));

        public override string ToString() => _name;
    }
}
