/*
 * Turns each kind of navigation the shared code asks for into the Android node presenter that
 * carries it out. Each Create method only builds a node, keyed by the presenter key or, for tabs,
 * by the node parameter. The navigation itself happens later, when the caller runs that node.
 * ShowRootInMainThreadAsync is the exception: it builds a root-in-main node, runs it at once with
 * the given parameter and returns the task of that run.
 */
using System.Threading.Tasks;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Attributes;

namespace DradaDor.Droid.ViewServices.Navigation
{
    public class AndroidPresenter : IPresenter
    {
        /// <summary>
        /// Preserve keeps this parameterless constructor when the Xamarin linker trims the app, so
        /// creation that finds the type by reflection still works.
        /// </summary>
        [Preserve]
        public AndroidPresenter() { }

        public IPresenterNode Create(string presenterKey)
        {
            return new AndroidShowNodePresenter(presenterKey);
        }

        public IPresenterNode CreateRoot(string presenterKey)
        {
            return new AndroidShowRootNodePresenter(presenterKey);
        }

        public IPresenterNode CreateDismiss(string presenterKey)
        {
            return new AndroidDismissNodePresenter(presenterKey);
        }

        public IPresenterNode CreateBack(string presenterKey)
        {
            return new AndroidShowPreviousNodePresenter(presenterKey);
        }

        /// <summary>
        /// Default and full-screen modals share one presenter class, and only the NavigationLink
        /// value passed here tells them apart.
        /// </summary>
        public IPresenterNode CreateModal(string presenterKey)
        {
            return new AndroidShowModalNodePresenter(presenterKey, NavigationLink.ModalDefault);
        }

        public IPresenterNode CreateFullScreenModal(string presenterKey)
        {
            return new AndroidShowModalNodePresenter(presenterKey, NavigationLink.ModalFullscreen);
        }
        
        public IPresenterNode CreateTab(IPresenterNodeParameter presenterNodeParameter)
        {
            return new AndroidShowTabNodePresenter(presenterNodeParameter);
        }

        public IPresenterNode CreateRootTab(string presenterKey, IPresenterNodeParameter presenterNodeParameter)
        {
            return new AndroidShowRootTabNodePresenter(presenterKey, presenterNodeParameter);
        }

        public Task ShowRootInMainThreadAsync(string presenterKey, object parameter = null)
        {
            return new AndroidShowRootInMainNodePresenter(presenterKey).RunNodeAsync(parameter);
        }

        public IPresenterNode CreateReplace(string presenterKey)
        {
            return new AndroidShowReplaceNodePresenter(presenterKey);
        }

        public IPresenterNode CreateDismissTop(string presenterKey)
        {
            return new AndroidDismissTopNodePresenter(presenterKey);
        }

        public IPresenterNode CreateSimpleWithDismiss(string presenterKey, IPresenterNodeParameter presenterNodeParameter)
        {
            return new AndroidShowRootTabNodePresenter(presenterKey, presenterNodeParameter);
        }

        public IPresenterNode CreateSimpleInModal(string presenterKey)
        {
            return new AndroidShowReplaceCurrentInModalNodePresenter(presenterKey);
        }
        
        /// <summary>
        /// isRootContent is passed on to the fragment's inner host, so the navigation happens
        /// inside the current fragment and no new activity is started.
        /// </summary>
        public IPresenterNode CreateInsideContent(string presenterKey, bool isRootContent)
        {
            return new AndroidShowInsideNodePresenter(presenterKey, isRootContent);
        }
        
        public IPresenterNode CreateInsideBack(string presenterKey)
        {
            return new AndroidShowInsideBackNodePresenter(presenterKey);
        }
    }
}
