/*
 * Reports whether the app crashed in its previous session by asking the App Center Crashes API.
 */
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;

namespace DradaDor.Core.Services.PopinManager
{
    public class CrashReport : ICrashReport
    {
        public Task<bool> HasCrashedInLastSessionAsync() => Crashes.HasCrashedInLastSessionAsync();
    }
}
