using System;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Core.Helpers;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// Error screen for service failures; every other error kind goes to the base fragment.
    /// </summary>
    public class ServiceErrorFragment : GenericErrorFragment
    {
        public ServiceErrorFragment()
        {
        }

        protected ServiceErrorFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// The tuple holds the image resource, the message, the button label and a flag that is
        /// always true for service errors.
        /// </summary>
        protected override Tuple<int, string, string, bool> InitializeInternal(ErrorKind errorKind, int error)
        {
            switch (errorKind)
            {
                // The screens with retry pass their service error as Standard, the component
                // fragments as Action: the code is a ServiceErrorKind in each.
                case ErrorKind.Service:
                case ErrorKind.Standard:
                case ErrorKind.Action:
                    // The int error code is read as a ServiceErrorKind only in this branch, so
                    // callers must pass a service code together with one of these kinds.
                    var serviceError = (ServiceErrorKind) error;

                    var image = ImageHelper.GetServiceErrorKindResourceId(serviceError);
                    var message = serviceError.ToMessage();
                    var button = serviceError.ToServiceErrorButtonMessage();

                    return new Tuple<int, string, string, bool>(image, message, button, true);
                default:
                    return base.InitializeInternal(errorKind, error);
            }
        }
    }
}
