using System;
using Android.Content;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;

namespace DradaDor.Droid.Base.ViewBase
{
    /// <summary>
    /// A view built in code from its layout (LayoutId) inflated into itself: controls are found
    /// and set up once, when it is first attached to a window, and its view events are subscribed
    /// while it is attached.
    /// </summary>
    public abstract class ConstraintLayoutViewBase : ConstraintLayout
    {
        protected abstract int LayoutId { get; }

        protected ConstraintLayoutViewBase(Context context) : base(context)
        {
        }

        protected ConstraintLayoutViewBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        private bool _isInitialized;

        /// <summary>
        /// Runs once the view is attached, after its creator has handed it what it shows (the
        /// delivery platforms of the dialog, the add-card action).
        /// </summary>
        private void Initialize()
        {
            if (_isInitialized)
                return;
            _isInitialized = true;
            var view = LayoutInflater.From(Context).Inflate(LayoutId, this, true);
            FindControls(view);
            SetupControls(view);
        }

        protected virtual void FindControls(View view)
        {
        }

        protected virtual void SetupControls(View view)
        {
        }

        protected virtual void SubscribeToViewEvents()
        {
            UnsubscribeFromViewEvents();
        }

        protected virtual void UnsubscribeFromViewEvents()
        {
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            Initialize();
            SubscribeToViewEvents();
        }

        protected override void OnDetachedFromWindow()
        {
            UnsubscribeFromViewEvents();
            base.OnDetachedFromWindow();
        }

        protected virtual void Cleanup()
        {
            UnsubscribeFromViewEvents();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Cleanup();
            }

            base.Dispose(disposing);
        }
    }
}
