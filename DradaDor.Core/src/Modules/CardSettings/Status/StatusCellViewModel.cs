/*
 * A list cell showing a digital card's status with a title and an optional description. Each
 * property goes through Set and so raises change notifications when reassigned after construction.
 */
using DradaDor.Base.ViewModels;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.CardSettings.Status
{
    public class StatusCellViewModel : CellViewModelBase
    {
        string _title;
        public string Title
        {
            get => _title;
            set => Set(ref _title, value);
        }

        string _statusDescription;
        public string StatusDescription
        {
            get => _statusDescription;
            set => Set(ref _statusDescription, value);
        }

        DigitalCardStatus _status;
        public DigitalCardStatus Status
        {
            get => _status;
            set => Set(ref _status, value);
        }

        /// <summary>
        /// The description is optional and stays null when it is omitted.
        /// </summary>
        public StatusCellViewModel(string title, DigitalCardStatus status, string statusDescription = null)
        {
            Title = title;
            Status = status;
            StatusDescription = statusDescription;
        }

        /// <summary>
        /// Backing fields are cleared directly to null and NotSet, so no notifications are raised.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _title = null;
            _statusDescription = null;
            _status = DigitalCardStatus.NotSet;
        }
    }
}
