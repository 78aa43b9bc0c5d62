/*
 * Builds presenter nodes from a presenter key, with one factory for each kind of navigation. Only
 * ShowRootInMainThreadAsync shows a screen itself; the factories return nodes that run later
 * through RunNodeAsync.
 */
using System.Threading.Tasks;

namespace DradaDor.Base.ViewServices.Navigation
{
    public interface IPresenter
    {
        Task ShowRootInMainThreadAsync(string presenterKey, object parameter = null);

        IPresenterNode Create(string presenterKey);

        IPresenterNode CreateRoot(string presenterKey);

        IPresenterNode CreateBack(string presenterKey);

        IPresenterNode CreateDismiss(string presenterKey);

        IPresenterNode CreateModal(string presenterKey);

        IPresenterNode CreateFullScreenModal(string presenterKey);

        /// <summary>
        /// The only factory without a presenter key; it takes just the presenter node parameter.
        /// </summary>
        IPresenterNode CreateTab(IPresenterNodeParameter presenterNodeParameter);

        IPresenterNode CreateRootTab(string presenterKey, IPresenterNodeParameter presenterNodeParameter);

        IPresenterNode CreateReplace(string presenterKey);

        IPresenterNode CreateDismissTop(string presenterKey);

        /// <summary>
        /// Like CreateRootTab, this takes presenter node parameters alongside the key.
        /// </summary>
        IPresenterNode CreateSimpleWithDismiss(string presenterKey, IPresenterNodeParameter presenterNodeParameter);

        IPresenterNode CreateSimpleInModal(string presenterKey);

        IPresenterNode CreateInsideContent(string presenterKey, bool isRootContent);

        IPresenterNode CreateInsideBack(string presenterKey);
    }
}
