using System;
using Android.Webkit;

namespace DradaDor.Droid.Controls.Events
{
    /// <summary>
    /// The error a web view reports through the pre-API 23 OnReceivedError(view, code,
    /// description, failingUrl) callback.
    /// </summary>
    public class ReceivedErrorBelowApi23EventArgs : EventArgs
    {
        public ClientError ErrorCode { get; }
        public string Description { get; }
        public string FailingUrl { get; }

        public ReceivedErrorBelowApi23EventArgs(ClientError errorCode, string description, string failingUrl)
        {
            ErrorCode = errorCode;
            Description = description;
            FailingUrl = failingUrl;
        }
    }
}
