using System.Threading.Tasks;
using Android.Content;
using DradaDor.Base.ViewModels;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// Reads a view model's parameter back from the extras of the Intent that started the screen.
    /// Subclasses rebuild the parameter in ReadInternal.
    /// </summary>
    public abstract class ViewModelParameterReaderBase : IParameterReader
    {
        readonly Intent _intent;

        protected ViewModelParameterReaderBase(Intent intent)
        {
            _intent = intent;
        }

        protected abstract object ReadInternal(Intent intent);

        public Task<T> TryReadAsync<T>()
        {
            return Task.FromResult(ReadInternal(_intent) is T parameter ? parameter : default(T));
        }

        public Task<T> ReadAsync<T>()
        {
            return Task.FromResult((T)ReadInternal(_intent));
        }

        public Task<T> ReadObjectAsync<T>() where T : class
        {
            return Task.FromResult(ReadInternal(_intent) as T);
        }
    }
}
