/*
 * Cell that exposes a single injected asynchronous command, which a view runs when the user
 * selects this autocomplete cell; it holds no other state.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewModels;
using DradaDor.Models;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails
{
    public class AddressAutocompleteCellViewModel : CellViewModelBase
    {
        public IAsyncCommand SelectCommand { get; }

        public AddressAutocompleteCellViewModel(IAsyncCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }
    }
}
