/*
 * Formats an optional last-update time for a list cell. The text is rebuilt on each read of
 * LastUpdate, and a null time gives an empty string.
 */
using DradaDor.Base.ViewModels;
using DradaDor.Core.Helpers;
using System;

namespace DradaDor.Core.Modules.CardsList
{
    public class LastUpdateCellViewModel : CellViewModelBase
    {

        private readonly DateTime? _lastUpdate;
        public string LastUpdate => FormatLastUpdate();

        public LastUpdateCellViewModel(DateTime? lastUpdate)
        {
            _lastUpdate = lastUpdate;
        }

        private string FormatLastUpdate()
        {
            return _lastUpdate == null ? string.Empty : _lastUpdate.ToFormatedString();
        }
    }
}
