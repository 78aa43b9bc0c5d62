/*
 * Bridges the AndroidX back-press dispatcher to an asynchronous navigation command: each back
 * press starts the command without waiting for it, handing the task to FireAndForgetSafeAsync with
 * the optional error handler.
 */
using System;
using AndroidX.Activity;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Utilities;

namespace DradaDor.Droid.Helpers
{
    public class CustomBackPressedCallback : OnBackPressedCallback
    {
        private readonly IErrorHandler _errorHandler;
        private IAsyncCommand? _navBackCommand;

        /// <summary>
        /// Used by the Android runtime when it must create a managed peer for an existing Java
        /// object.
        /// </summary>
        public CustomBackPressedCallback(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        public CustomBackPressedCallback(bool enabled) : base(enabled)
        {
        }

        public CustomBackPressedCallback(IAsyncCommand navBackCommand, IErrorHandler errorHandler = null,
            bool enabled = true) : base(enabled)
        {
            _navBackCommand = navBackCommand;
            _errorHandler = errorHandler;
        }

        public override void HandleOnBackPressed()
        {
            // After CleanUp the command is null, so a press is still consumed while the callback
            // is enabled but no navigation runs.
            _navBackCommand?.ExecuteAsync().FireAndForgetSafeAsync(_errorHandler);
        }

        public void CleanUp()
        {
            _navBackCommand = null;
        }

        protected override void Dispose(bool disposing)
        {
            CleanUp();
            base.Dispose(disposing);
        }
    }
}
