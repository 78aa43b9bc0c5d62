/*
 * Wraps native enrolment response data; only code in this assembly can create one.
 */
using NativeEnrolmentData = Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData;

namespace CalmeZo
{
    public class EnrolmentData : CalmeZoModel
    {
        internal EnrolmentData(NativeEnrolmentData enrolmentData) : base(enrolmentData) { }
    }
}
