/*
 * Declares changing the phone number and requesting an OTP code, each sent as its own request
 * model.
 */
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Models;

namespace DradaDor.Api.Base.Benefits
{
    public interface IPhoneNumberApi
    {
        Task ChangePhoneNumberAsync(ChangePhoneNumber changePhoneNumber, CancellationToken cancellationToken);

        Task RequestOtpCodeAsync(RequestOtpCode requestOtpCode, CancellationToken cancellationToken);
    }
}
