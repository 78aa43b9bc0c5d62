/*
 * Host that navigates to content, selected by a presenter key, inside itself and back,
 * asynchronously.
 */
using System.Threading.Tasks;
using Android.OS;
using Java.Security;

namespace DradaDor.Droid.Base
{
    public interface INavigationInsideHost
    {
        Task NavigateInsideAsync(string presenterKey, bool isRootContent, object parameter);

        Task NavigateBackInsideAsync();
    }
}
