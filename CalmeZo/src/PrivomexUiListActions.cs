/*
 * Adapts the SDK's asynchronous UI callback interface to C# delegates for calls whose success
 * result is a list. Each interface callback forwards to the matching delegate given at
 * construction. If a delegate is missing, that callback does nothing. The success payload arrives
 * as an untyped Java object and is cast to a typed Java list before it is handed on.
 */
using System;
using Ralsalio.Privomex.Api.Error.Exceptions;
using Android.Runtime;
using PRIVOMEXUiActions = Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions;
using NativeList = Java.Lang.Object;

namespace CalmeZo
{
    public class PrivomexUiListActions<TResult> : Java.Lang.Object, PRIVOMEXUiActions where TResult : IJavaObject
    {
        private Action onCancelled;
        private Action<PrivomexException> onError;
        private Action onPreExecute;
        /// <summary>
        /// Receives the success payload already cast to a JavaList of TResult; it stays null if no
        /// success handler was given.
        /// </summary>
        private Action<JavaList<TResult>> onSuccess;

        public PrivomexUiListActions(
            Action onCancelled = null,
            Action<PrivomexException> onError = null,
            Action onPreExecute = null,
            Action<JavaList<TResult>> onSuccess = null)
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
        public PrivomexUiListActions(Action<PrivomexException> onException, Action<JavaList<TResult>> onResult)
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
            // The cast runs before the handler null check, so it happens even when no success
            // handler is set.
            JavaList<TResult> result = p0.JavaCast<JavaList<TResult>>();
            onSuccess?.Invoke(result);
        }

        protected override void Dispose(System.Boolean disposing)
        {
            base.Dispose(disposing);
            // The delegates are cleared only on explicit disposal (disposing true). This drops
            // this object's references to the handlers and whatever they capture, and any callback
            // that still arrives afterwards invokes nothing.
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
