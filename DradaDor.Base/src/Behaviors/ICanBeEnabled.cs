/*
 * Contract exposing a read-only Enabled flag on an object.
 */
namespace DradaDor.Base.Behaviors
{
    public interface ICanBeEnabled
    {
        bool Enabled { get; }
    }
}
