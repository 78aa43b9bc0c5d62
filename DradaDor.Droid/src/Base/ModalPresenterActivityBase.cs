using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// Screen that opens modals for a result: the result of each is read with the reader the
    /// screen gives for its request code and handed to the view model.
    /// </summary>
    public abstract class ModalPresenterActivityBase<T> : ActivityBase<T> where T : class, IModalPresenterViewModelBase
    {
        public ModalPresenterActivityBase()
        {
        }

        protected ModalPresenterActivityBase(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            var reader = data is null ? null : GetParameterReaderFor(requestCode, data);
            if (reader is not null && ViewModel is not null)
            {
                ViewModel.OnModalResultAsync(reader).FireAndForgetSafeAsync(ViewModel.ErrorHandler);
            }
        }
    }
}
