namespace DradaDor.Base.ViewModels
{
    /// <summary>
    /// A titled list cell that can be picked, as shown by the single-selection lists.
    /// </summary>
    public interface ISimpleSelectableCellViewModel : ISimpleInteractiveCellViewModel, ISelectableCellViewModel
    {
    }
}
