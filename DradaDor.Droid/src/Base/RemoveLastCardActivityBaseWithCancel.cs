using System;
using AndroidX.AppCompat.App;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Helpers;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// Screen that removes a card: besides the service errors and retry of ActivityBaseWithRetry,
    /// the view model may refuse the removal with a Veltalix error (the card is the last one);
    /// that error is shown with one button, which cancels the removal through the view model's
    /// cancel command.
    /// </summary>
    public abstract class RemoveLastCardActivityBaseWithCancel<T> : ActivityBaseWithRetry<T>
    where T : class, IViewModelBase, IViewModelWithRetry, IViewModelWithCancel, IViewModelWithVeltalixServiceError
    {
        private Android.App.AlertDialog _veltalixErrorDialog;

        public RemoveLastCardActivityBaseWithCancel() { }
        public RemoveLastCardActivityBaseWithCancel(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetVeltalixErrorView();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(IViewModelWithVeltalixServiceError.VeltalixServiceError))
                SetVeltalixErrorView();
        }

        private void SetVeltalixErrorView()
        {
            if (ViewModel == null || ViewModel.VeltalixServiceError == VeltalixServiceErrorKind.None)
                return;

            // Shown once; the button closes it and cancels.
            if (_veltalixErrorDialog != null)
                return;

            _veltalixErrorDialog = new AlertDialog.Builder(this)
                .SetMessage(ViewModel.VeltalixServiceError.ToMessage())
                .SetCancelable(false)
                .SetPositiveButton(ViewModel.VeltalixServiceError.ToServiceErrorButtonMessage(), (sender, e) => Cancel())
                .Create();
            _veltalixErrorDialog.Show();
        }

        private void Cancel()
        {
            _veltalixErrorDialog = null;
            ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void Cleanup()
        {
            _veltalixErrorDialog?.Dismiss();
            _veltalixErrorDialog = null;

            base.Cleanup();
        }
    }
}
