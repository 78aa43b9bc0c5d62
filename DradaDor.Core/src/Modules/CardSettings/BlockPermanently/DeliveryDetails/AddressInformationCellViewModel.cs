/*
 * Cell that carries one piece of information text, set once at construction and released on
 * cleanup.
 */
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails
{
    public class AddressInformationCellViewModel : CellViewModelBase
    {
        public string Information { get; private set; }

        public AddressInformationCellViewModel(string information)
        {
            Information = information;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            Information = null;
        }
    }
}
