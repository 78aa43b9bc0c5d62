using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Base.Monitoring
{
    /// <summary>
    /// The App Center tracker, registered on its own so the composite tracker can include it.
    /// </summary>
    public interface IAppCenterEventTracker : IEventTracker
    {
    }
}
