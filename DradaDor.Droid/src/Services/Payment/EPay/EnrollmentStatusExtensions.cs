/*
 * Converts the SDK's enrollment status objects into the app's own enum.
 */
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using DradaDor.Core.Services.Payment.Providers.EPay;
using Object = Java.Lang.Object;

namespace DradaDor.Droid.Services.Payment.EPay
{
    public static class EnrollmentStatusExtensions
    {
        /// <summary>
        /// Compares the value with each known status instance of the SDK in turn. A value that
        /// matches none of them, null included, gives Unknown.
        /// </summary>
        public static EpayEnrollmentStatus ToDotnetEnumeration(this EnrollmentStatus enrollmentStatus)
        {
            EpayEnrollmentStatus result;

            if (EnrollmentStatus.EnrollmentNeeded == (Object)enrollmentStatus)
            {
                result = EpayEnrollmentStatus.EnrollmentNeeded;
            }
            else if (EnrollmentStatus.EnrollmentInProgress == (Object)enrollmentStatus)
            {
                result = EpayEnrollmentStatus.EnrollmentInProgress;
            }
            else if (EnrollmentStatus.EnrollmentComplete == (Object)enrollmentStatus)
            {
                result = EpayEnrollmentStatus.EnrollmentComplete;
            }
            else
            {
                result = EpayEnrollmentStatus.Unknown;
            }

            return result;
        }
    }
}
