/*
 * Supplies the image, message, button label and button visibility for digital card errors, and
 * passes every other error kind to ServiceErrorFragment unchanged. Each of the four tuple values
 * is picked by its own static helper from the same DigitalCardErrorKind value.
 */
using DradaDor.Localization;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;

using System;
using DradaDorResource = DradaDor.Droid.Resource;

namespace DradaDor.Droid.Controls
{
    public class DigitalCardErrorFragment : ServiceErrorFragment
    {
        protected override Tuple<int, string, string, bool> InitializeInternal(ErrorKind errorKind, int error)
        {
            if (errorKind == ErrorKind.DigitalCard)
            {
                // The int code is reinterpreted as DigitalCardErrorKind; a value matching none of
                // the handled members gets 0, empty texts and false from the helpers.
                var digitalCardErrorKind = (DigitalCardErrorKind)error;

                return new Tuple<int, string, string, bool>
                    (GetErrorResourceId(digitalCardErrorKind), GetErrorText(digitalCardErrorKind), GetActionErrorText(digitalCardErrorKind), GetErrorActionEnabled(digitalCardErrorKind));
            }

            return base.InitializeInternal(errorKind, error);
        }

        private static int GetErrorResourceId(DigitalCardErrorKind digitalCardErrorKind)
        {
            // DeviceNotSupported, DigitalCardServicesNotReady and DeviceConfiguration share the
            // logo and, in GetErrorText, the same message; every other kind returns 0 here.
            if (digitalCardErrorKind == DigitalCardErrorKind.DeviceNotSupported || digitalCardErrorKind == DigitalCardErrorKind.DigitalCardServicesNotReady ||
                digitalCardErrorKind == DigitalCardErrorKind.DeviceConfiguration)
            {
                return DradaDorResource.Drawable.ic_logo;
            }

            return 0;
        }

        private static string GetErrorText(DigitalCardErrorKind digitalCardErrorKind)
        {
            if (digitalCardErrorKind == DigitalCardErrorKind.DeviceNotSupported || digitalCardErrorKind == DigitalCardErrorKind.DigitalCardServicesNotReady ||
                digitalCardErrorKind == DigitalCardErrorKind.DeviceConfiguration)
            {
                return Strings.Delete_Card_Epay_Error_Message;
            }

            return string.Empty;
        }

        private static string GetActionErrorText(DigitalCardErrorKind digitalCardErrorKind)
        {
            // Only DigitalCardServicesNotReady gets a retry label, the same single case for which
            // GetErrorActionEnabled returns true, so the action has text exactly when it is
            // enabled.
            if (digitalCardErrorKind == DigitalCardErrorKind.DigitalCardServicesNotReady)
            {
                return Strings.Common_Button_Retry;
            }

            return string.Empty;
        }

        private static bool GetErrorActionEnabled(DigitalCardErrorKind digitalCardErrorKind)
        {
            if (digitalCardErrorKind == DigitalCardErrorKind.DigitalCardServicesNotReady)
            {
                return true;
            }

            return false;
        }
    }
}
