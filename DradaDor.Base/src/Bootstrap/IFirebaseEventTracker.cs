using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Base.Bootstrap
{
    /// <summary>
    /// The Firebase tracker, registered on its own so the composite tracker can include it.
    /// </summary>
    public interface IFirebaseEventTracker : IEventTracker
    {
    }
}
