/*
 * A presenter node that opens its stored key as a URL through the browser service, either in-app
 * or externally depending on the constructor flag; the run parameter is not used.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Essentials;

namespace DradaDor.Base.ViewServices.Navigation
{
    public class UrlNavigationNode : IPresenterNode
    {
        /// <summary>
        /// Reports UrlInApp in both modes, so GetNextPresenterKey never treats this node as modal.
        /// </summary>
        public NavigationLink NodeNavigationLinkType { get => NavigationLink.UrlInApp; }

        private readonly bool _openInApp;
        private readonly string _presenterKey;
        private readonly IBrowserService _browserService;

        public UrlNavigationNode(bool openInApp, string presenterKey, IBrowserService browserService)
        {
            _openInApp = openInApp;
            _presenterKey = presenterKey;
            _browserService = browserService;
        }

        public Task RunNodeAsync(object parameter = null)
        {
            return _openInApp
                ? _browserService.OpenInAppAsync(_presenterKey, true)
                : _browserService.OpenExternallyAsync(_presenterKey, CancellationToken.None, true);
        }
    }
}
