/*
 * View model contract with a busy flag, Cleanup, and Start, whose parameter reader defaults to
 * null.
 */
using System.ComponentModel;

namespace DradaDor.Base.ViewModels
{
    public interface ILifeCycleViewModelBase : INotifyPropertyChanged
    {
        bool IsBusy { get; }

        void Cleanup();
        void Start(IParameterReader parameterReader = null);
    }
}
