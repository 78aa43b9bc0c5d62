using System;
using Ralsalio.Privomex.Api.Error.Exceptions;
using Android.Runtime;
using PRIVOMEXUiActions = Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions;
using NativeList = Java.Lang.Object;

namespace CalmeZo
{
    /// <summary>
    /// Same adapter for single results; the native result is converted to TResult with a Java-aware cast.
    /// </summary>
    public class PrivomexUiActions<TResult> : Java.Lang.Object, PRIVOMEXUiActions where TResult : class, IJavaObject
    {
        private Action onCancelled;
        private Action<PrivomexException> onError;
        private Action onPreExecute;
        private Action<TResult> onSuccess;

        public PrivomexUiActions(
            Action onCancelled = null,
            Action<PrivomexException> onError = null,
            Action onPreExecute = null,
            Action<TResult> onSuccess = null)
        {
            this.onCancelled = onCancelled;
            this.onError = onError;
            this.onPreExecute = onPreExecute;
            this.onSuccess = onSuccess;
        }

        /// <summary>
        /// The form the terminal's calls use: onException is the error callback, onResult the
        /// success one.
        /// </summary>
        public PrivomexUiActions(Action<PrivomexException> onException, Action<TResult> onResult)
            : this(onError: onException, onSuccess: onResult)
        {
        }

        public void OnCancelled()
        {
            onCancelled?.Invoke();
        }

        public void OnError(PrivomexException p0)
        {
            onError?.Invoke(p0);
        }

        public void OnPreExecute()
        {
            onPreExecute?.Invoke();
        }

        public void OnSuccess(NativeList p0)
        {
            // Uses a Java-aware cast so plain Java wrappers can be bound to interface types.
            onSuccess?.Invoke(p0.JavaCast<TResult>());
        }

        /// <summary>
        /// Clears the delegates on dispose so late callbacks become no-ops and captured state can
        /// be collected.
        /// </summary>
        protected override void Dispose(System.Boolean disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                onCancelled = null;
                onError = null;
                onPreExecute = null;
                onSuccess = null;
            }
        }
    }
}
