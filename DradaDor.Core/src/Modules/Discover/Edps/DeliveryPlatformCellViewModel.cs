/*
 * Cell for one delivery platform, exposing its name and logo URL for binding. The platform URL is
 * passed to the base class as the cell's data, together with the tap and can-execute functions
 * supplied by the list that creates the cell. Cleanup clears the strings and drops the error
 * handler.
 */
using DradaDor.Base.ErrorManagement;
using DradaDor.Models;
using DradaDor.Base.ViewModels;
using System;
using System.Threading.Tasks;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Core.Modules.Discover.Edps
{
    public class DeliveryPlatformCellViewModel : InteractiveCellViewModel<string>
    {
        private IErrorHandler _errorHandler;
        private IErrorHandler ErrorHandler 
        { 
            set 
            {
                _errorHandler = value;
            }
        }
        private string _name;
        public string Name
        {
            get => _name;
            set => Set(ref _name, value);
        }

        private string _imageUrl;
        public string ImageUrl
        {
            get => _imageUrl;
            set => Set(ref _imageUrl, value);
        }

        private string _webUrl;
        public string WebUrl
        {
            set => Set(ref _webUrl, value);
        }

        public DeliveryPlatformCellViewModel(string deliveryPlatformName,
                                             string deliveryPlatformUrlLogo,
                                             string url,
                                             Func<ICellViewModel, Task> mainInteractionFunc,
                                             Func<ICellViewModel, Task<bool>> canExecuteFunc,
                                             IErrorHandler errorHandler)
            : base(url, mainInteractionFunc, canExecuteFunc)
        {
            ErrorHandler = errorHandler;
            Name = deliveryPlatformName;
            ImageUrl = deliveryPlatformUrlLogo;
            WebUrl = url;
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // The backing fields are written directly rather than through the setters, so Set is
            // not invoked for these resets.
            _name = string.Empty;
            _imageUrl = string.Empty;
            _webUrl = string.Empty;
            ErrorHandler = null;
        }
    }
}
