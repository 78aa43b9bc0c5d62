/*
 * Opens the screen named by the presenter key inside the current fragment. It hands the
 * root-content flag and the parameter to that fragment's inner navigation host.
 */
using System.Threading.Tasks;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.ViewServices.Navigation
{
    public class AndroidShowInsideNodePresenter : AndroidShowNodePresenter
    {
        #region Attributes
        
        private readonly bool _isRootContent;
        
        #endregion
        
        #region Constructors
        
        public AndroidShowInsideNodePresenter(string presenterKey, bool isRootContent) : base(presenterKey)
        {
            _isRootContent = isRootContent;
        }
        
        #endregion

        public override Task RunNodeAsync(object parameter = null)
        {
            // Both guards return a completed task and raise no error, so with no activity or no
            // inner host the call does nothing.
            if (CurrentActivity == null)
            {
                return Task.CompletedTask;
            }
            
            if (FragmentHelper.GetCurrentFragment() is not INavigationInsideHost navigationInsideHost)
            {
                return Task.CompletedTask;
            }

            return navigationInsideHost.NavigateInsideAsync(PresenterKey, _isRootContent, parameter);
        }
    }
}
