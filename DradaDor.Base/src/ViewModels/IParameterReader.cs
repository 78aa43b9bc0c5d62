using System.Threading.Tasks;

namespace DradaDor.Base.ViewModels
{
    /// <summary>
    /// Represents an object handling parameters reading
    /// </summary>
    public interface IParameterReader
    {
        /// <summary>
        /// Try reading a Parameter, return default if Parameter is not there
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        Task<T> TryReadAsync<T>();

        /// <summary>
        /// Read a Parameter
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        Task<T> ReadAsync<T>();

        /// <summary>
        /// Read an Object
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        Task<T> ReadObjectAsync<T>() where T : class;
    }
}
