/*
 * Declares two asynchronous calls: requesting an OTP code and changing the phone number, each
 * taking its own model.
 */
using DradaDor.Models;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.PhoneNumber
{
    public interface IPhoneNumberService
    {
        Task ChangePhoneNumberAsync(ChangePhoneNumber changePhoneNumber, CancellationToken cancellationToken);

        Task RequestOtpCodeAsync(RequestOtpCode requestOtpCode, CancellationToken cancellationToken);
    }
}
