/*
 * Declares PropertyChanged directly rather than inheriting INotifyPropertyChanged, plus a Cleanup
 * method.
 */
using System.ComponentModel;

namespace DradaDor.Base.ViewModels
{
    public interface ICellViewModel
    {
        event PropertyChangedEventHandler PropertyChanged;

        void Cleanup();
    }
}
