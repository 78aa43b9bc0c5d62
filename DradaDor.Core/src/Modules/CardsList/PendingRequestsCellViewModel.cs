/*
 * Defines an empty cell view model that adds no members to CellViewModelBase.
 */
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.CardsList
{
	public class PendingRequestsCellViewModel : CellViewModelBase
	{

    }
}
