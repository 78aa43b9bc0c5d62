/*
 * An interactive cell whose selected state can be both read and set.
 */
namespace DradaDor.Base.ViewModels
{
    public interface ISelectableCellViewModel : IInteractiveCellViewModel
    {
        bool IsSelected { get; set; }
    }
}
