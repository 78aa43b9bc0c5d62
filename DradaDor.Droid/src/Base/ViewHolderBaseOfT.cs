using System.ComponentModel;
using Android.Views;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// List row that shows a cell view model of type T and follows its property changes.
    /// </summary>
    public abstract class ViewHolderBase<T> : ViewHolderBase
    {
        protected T CellViewModel { get; private set; }

        protected ViewHolderBase(View itemView) : base(itemView)
        {
        }

        protected override void OnDataChanged(object data)
        {
            base.OnDataChanged(data);
            CellViewModel = data is T cellViewModel ? cellViewModel : default;
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();
            if (CellViewModel is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged += OnCellViewModelPropertyChanged;
            }
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();
            if (CellViewModel is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged -= OnCellViewModelPropertyChanged;
            }
        }

        void OnCellViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnViewModelPropertyChanged(e.PropertyName);
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            CellViewModel = default;
        }
    }
}
