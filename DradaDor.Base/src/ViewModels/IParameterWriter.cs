using System.Threading.Tasks;

namespace DradaDor.Base.ViewModels
{
    /// <summary>
    /// Represents an object handling parameter writing
    /// </summary>
    public interface IParameterWriter
    {
        /// <summary>
        /// Add specified parameter to the writer
        /// </summary>
        Task WriteAsync(object parameter);
    }
}
