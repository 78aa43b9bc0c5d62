using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// List row that shows one item (Data): finds its controls once; on each BindData it lets the
    /// previous item go (events off, controls cleared), then shows the new one (SetupControls,
    /// UpdateBindings) and subscribes the view model's and the row's events. A row with no item
    /// (BindData()) shows and subscribes the same way.
    /// </summary>
    public abstract class ViewHolderBase : RecyclerView.ViewHolder
    {
        bool _subscribed;

        protected object Data { get; private set; }

        protected ViewHolderBase(View itemView) : base(itemView)
        {
            FindControls(itemView);
        }

        public virtual void BindData(object data)
        {
            UnsubscribeAll();
            ClearControls();

            Data = data;
            OnDataChanged(data);

            BindData();
        }

        public virtual void BindData()
        {
            UnsubscribeAll();
            SetupControls();
            UpdateBindings();

            SubscribeToViewModelEvents();
            SubscribeToEvents();
            SubscribeToViewEvents();
            _subscribed = true;
        }

        protected virtual void OnDataChanged(object data)
        {
        }

        void UnsubscribeAll()
        {
            if (!_subscribed)
            {
                return;
            }

            _subscribed = false;
            UnsubscribeFromViewEvents();
            UnsubscribeFromEvents();
            UnsubscribeFromViewModelEvents();
        }

        /// <summary>
        /// Leaves taps to the row's own clickable parts.
        /// </summary>
        protected void DisableItemViewClick()
        {
            ItemView.Clickable = false;
        }

        protected virtual void FindControls(View view)
        {
        }

        protected virtual void SetupControls()
        {
        }

        protected virtual void UpdateBindings()
        {
        }

        protected virtual void ClearControls()
        {
        }

        protected virtual void OnViewModelPropertyChanged(string propertyName)
        {
        }

        protected virtual void SubscribeToViewModelEvents()
        {
        }

        protected virtual void UnsubscribeFromViewModelEvents()
        {
        }

        protected virtual void SubscribeToEvents()
        {
        }

        protected virtual void UnsubscribeFromEvents()
        {
        }

        protected virtual void SubscribeToViewEvents()
        {
        }

        protected virtual void UnsubscribeFromViewEvents()
        {
        }

        protected virtual void Cleanup()
        {
            Data = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UnsubscribeAll();
                Cleanup();
            }

            base.Dispose(disposing);
        }
    }
}
