/*
 * Converts the payment SDK's PaymentServiceErrorCode into the app's own
 * EpayPaymentServiceErrorCode, so code above the Android layer works with a .NET enumeration
 * instead of the binding type. The conversion is a chain of equality checks, each returning the
 * member with the same name on its first match. Anything that matches no check becomes
 * UnknownErrorCode.
 */
using Com.Dalmevik.Mfs.Mwsdk.Payment;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    public static class PaymentServiceErrorCodeExtensions
    {
        /// <summary>
        /// Checks run top to bottom and return on the first equal value. A new SDK code needs both
        /// a check here and a member in the target enumeration; otherwise it arrives as
        /// UnknownErrorCode without any exception.
        /// </summary>
        public static EpayPaymentServiceErrorCode ToDotNetEnumeration(this PaymentServiceErrorCode code)
        {
            // Success is translated like the errors, so every outcome produces a value and callers
            // must test for Success themselves.
            if (code == PaymentServiceErrorCode.Success)
            {
                return EpayPaymentServiceErrorCode.Success;
            }

            // The next checks cover card states around activation and existence. Each keeps its
            // source name, so logs and callers see the same label as the SDK.
            if (code == PaymentServiceErrorCode.CardSuspended)
            {
                return EpayPaymentServiceErrorCode.CardSuspended;
            }

            if (code == PaymentServiceErrorCode.CardActivationFailed)
            {
                return EpayPaymentServiceErrorCode.CardActivationFailed;
            }

            if (code == PaymentServiceErrorCode.CardAlreadyActivated)
            {
                return EpayPaymentServiceErrorCode.CardAlreadyActivated;
            }

            if (code == PaymentServiceErrorCode.CardNotExisting)
            {
                return EpayPaymentServiceErrorCode.CardNotExisting;
            }

            // The SDK initialisation conversion also has a KeyStoreInaccessible, but the two
            // results are different target types and are not interchangeable.
            if (code == PaymentServiceErrorCode.KeyStoreInaccessible)
            {
                return EpayPaymentServiceErrorCode.KeyStoreInaccessible;
            }

            if (code == PaymentServiceErrorCode.NoDefaultCard)
            {
                return EpayPaymentServiceErrorCode.NoDefaultCard;
            }

            if (code == PaymentServiceErrorCode.OperationNotAllowed)
            {
                return EpayPaymentServiceErrorCode.OperationNotAllowed;
            }

            if (code == PaymentServiceErrorCode.PaymentWrongState)
            {
                return EpayPaymentServiceErrorCode.PaymentWrongState;
            }

            if (code == PaymentServiceErrorCode.PosCommDisconnected)
            {
                return EpayPaymentServiceErrorCode.PosCommDisconnected;
            }

            if (code == PaymentServiceErrorCode.StorageComponentError)
            {
                return EpayPaymentServiceErrorCode.StorageComponentError;
            }

            if (code == PaymentServiceErrorCode.UnsupportedCardType)
            {
                return EpayPaymentServiceErrorCode.UnsupportedCardType;
            }

            // From here the checks cover rarer conditions: biometric preconditions, setting the
            // default card, reading the payment channel and finding an APDU processor.
            if (code == PaymentServiceErrorCode.BiofpConditionNotSatisfied)
            {
                return EpayPaymentServiceErrorCode.BiofpConditionNotSatisfied;
            }

            if (code == PaymentServiceErrorCode.CardSetDefaultFailed)
            {
                return EpayPaymentServiceErrorCode.CardSetDefaultFailed;
            }

            if (code == PaymentServiceErrorCode.ErrorReadingPaymentChannel)
            {
                return EpayPaymentServiceErrorCode.ErrorReadingPaymentChannel;
            }

            if (code == PaymentServiceErrorCode.NoApduProcessorFound)
            {
                return EpayPaymentServiceErrorCode.NoApduProcessorFound;
            }

            if (code == PaymentServiceErrorCode.NoDefaultChvMethod)
            {
                return EpayPaymentServiceErrorCode.NoDefaultChvMethod;
            }

            // Three QR code checks follow, then four remote payment checks. Each maps an input,
            // output, state or support problem one to one.
            if (code == PaymentServiceErrorCode.QrCodeInputInvalid)
            {
                return EpayPaymentServiceErrorCode.QrCodeInputInvalid;
            }

            if (code == PaymentServiceErrorCode.QrCodeOutputInvalid)
            {
                return EpayPaymentServiceErrorCode.QrCodeOutputInvalid;
            }

            if (code == PaymentServiceErrorCode.QrCodeWrongState)
            {
                return EpayPaymentServiceErrorCode.QrCodeWrongState;
            }

            if (code == PaymentServiceErrorCode.RemotePaymentInputInvalid)
            {
                return EpayPaymentServiceErrorCode.RemotePaymentInputInvalid;
            }

            if (code == PaymentServiceErrorCode.RemotePaymentNotSupported)
            {
                return EpayPaymentServiceErrorCode.RemotePaymentNotSupported;
            }

            if (code == PaymentServiceErrorCode.RemotePaymentOutputInvalid)
            {
                return EpayPaymentServiceErrorCode.RemotePaymentOutputInvalid;
            }

            if (code == PaymentServiceErrorCode.RemotePaymentWrongState)
            {
                return EpayPaymentServiceErrorCode.RemotePaymentWrongState;
            }

            // This one reports that a card activation listener is not implemented. It is still
            // returned as an ordinary value, like every other code here.
            if (code == PaymentServiceErrorCode.CardActivationListenerNotImplemented)
            {
                return EpayPaymentServiceErrorCode.CardActivationListenerNotImplemented;
            }

            if (code == PaymentServiceErrorCode.CardOutOfPaymentKeys)
            {
                return EpayPaymentServiceErrorCode.CardOutOfPaymentKeys;
            }

            // The PaymentNotAllowed members keep the refusal reasons apart: an upgrade is needed,
            // SDK initialisation is still running, the SDK is not initialised, or secure wallet
            // enrolment is required.
            if (code == PaymentServiceErrorCode.PaymentNotAllowedUpgradeNeeded)
            {
                return EpayPaymentServiceErrorCode.PaymentNotAllowedUpgradeNeeded;
            }

            if (code == PaymentServiceErrorCode.QrCodePaymentNotSupported)
            {
                return EpayPaymentServiceErrorCode.QrCodePaymentNotSupported;
            }

            if (code == PaymentServiceErrorCode.PaymentNotAllowedSdkInitOngoing)
            {
                return EpayPaymentServiceErrorCode.PaymentNotAllowedSdkInitOngoing;
            }

            if (code == PaymentServiceErrorCode.PaymentNotAllowedSdkNotInitialized)
            {
                return EpayPaymentServiceErrorCode.PaymentNotAllowedSdkNotInitialized;
            }

            if (code == PaymentServiceErrorCode.PaymentNotAllowedSecureWalletEnrollmentRequired)
            {
                return EpayPaymentServiceErrorCode.PaymentNotAllowedSecureWalletEnrollmentRequired;
            }

            // This is the fallback for every code without a check above, including codes added to
            // the SDK later. An unmapped failure therefore still arrives as a value, not an
            // exception.
            return EpayPaymentServiceErrorCode.UnknownErrorCode;
        }
    }
}
