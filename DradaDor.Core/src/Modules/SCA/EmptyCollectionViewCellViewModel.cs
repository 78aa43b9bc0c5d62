/*
 * A cell view model with no item and no callbacks, built with the base class's parameterless
 * constructor.
 */
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.SCA
{
    public class EmptyCollectionViewCellViewModel : InteractiveCellViewModel
    {
        public EmptyCollectionViewCellViewModel() : base()
        {
        }
    }
}
