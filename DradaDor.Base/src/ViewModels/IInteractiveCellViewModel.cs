/*
 * Extends the cell contract with one async command for the cell's main interaction.
 */
using DradaDor.Base.Commands;

namespace DradaDor.Base.ViewModels
{
    public interface IInteractiveCellViewModel : ICellViewModel
    {
        IAsyncCommand MainInteractionAsyncCommand { get; }
    }
}
