using System.Threading.Tasks;
using Android.Content;
using DradaDor.Base.ViewModels;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// Writes a view model's parameter into the extras of the Intent that starts the next screen.
    /// Subclasses put the parameter's values in WriteInternal.
    /// </summary>
    public abstract class ViewModelParameterWriterBase : IParameterWriter
    {
        readonly Intent _intent;

        protected ViewModelParameterWriterBase(Intent intent)
        {
            _intent = intent;
        }

        protected abstract void WriteInternal(Intent intent, object parameter);

        public Task WriteAsync(object parameter)
        {
            WriteInternal(_intent, parameter);
            return Task.CompletedTask;
        }
    }
}
