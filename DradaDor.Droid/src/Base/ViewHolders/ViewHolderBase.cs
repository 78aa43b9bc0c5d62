using System;
using System.ComponentModel;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.CellViewModels;

namespace DradaDor.Droid.Base.ViewHolders
{
    /// <summary>
    /// List row bound to a cell view model: finds its controls once, then on each SetData shows
    /// the cell's values (UpdateBindings), follows the cell's property changes and subscribes the
    /// row's events (a tap on the row runs the cell's main interaction); the previous cell is let
    /// go first, so a recycled row keeps nothing of it.
    /// </summary>
    public abstract class ViewHolderBase : RecyclerView.ViewHolder
    {
        protected CellViewModelBase CellViewModel { get; private set; }

        protected ViewHolderBase(View itemView) : base(itemView)
        {
            FindControls(itemView);
            SetupControls();
        }

        public virtual void SetData(CellViewModelBase cellViewModel)
        {
            Bind(cellViewModel);
        }

        protected void Bind(CellViewModelBase cellViewModel)
        {
            Unbind();

            CellViewModel = cellViewModel;
            if (cellViewModel == null)
            {
                return;
            }

            UpdateBindings();
            cellViewModel.PropertyChanged += OnCellViewModelPropertyChanged;
            SubscribeToEvents();
        }

        void Unbind()
        {
            if (CellViewModel == null)
            {
                return;
            }

            UnsubscribeFromEvents();
            CellViewModel.PropertyChanged -= OnCellViewModelPropertyChanged;
            CellViewModel = null;
        }

        void OnCellViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnViewModelPropertyChanged(e.PropertyName);
        }

        protected virtual void OnViewModelPropertyChanged(string propertyName)
        {
            switch (propertyName)
            {
                case nameof(CellViewModelBase.Text):
                    UpdateText();
                    break;
                case nameof(CellViewModelBase.IsSelected):
                    UpdateIsSelected();
                    break;
            }
        }

        protected virtual void FindControls(View itemView)
        {
        }

        protected virtual void SetupControls()
        {
        }

        protected virtual void UpdateBindings()
        {
            UpdateText();
            UpdateIsSelected();
        }

        protected virtual void UpdateText()
        {
        }

        protected virtual void UpdateIsSelected()
        {
        }

        protected virtual void SubscribeToEvents()
        {
            ItemView.Click += OnItemViewClick;
        }

        protected virtual void UnsubscribeFromEvents()
        {
            ItemView.Click -= OnItemViewClick;
        }

        /// <summary>
        /// A tap on the row runs the cell's main interaction with the cell.
        /// </summary>
        protected void OnItemViewClick(object sender, EventArgs e)
        {
            var cellViewModel = CellViewModel;
            cellViewModel?.MainInteractionAsyncCommand?.ExecuteAsync(cellViewModel).FireAndForgetSafeAsync(cellViewModel.ErrorHandler);
        }

        protected virtual void Cleanup()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Unbind();
                Cleanup();
            }

            base.Dispose(disposing);
        }
    }
}
