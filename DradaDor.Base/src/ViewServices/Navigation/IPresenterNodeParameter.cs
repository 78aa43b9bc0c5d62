namespace DradaDor.Base.ViewServices.Navigation
{
    /// <summary>
    /// Extra data a navigation link hands to the presenter node it creates.
    /// </summary>
    public interface IPresenterNodeParameter
    {
    }
}
