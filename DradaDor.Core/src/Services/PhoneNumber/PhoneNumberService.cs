using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base.Benefits;
using DradaDor.Models;

namespace DradaDor.Core.Services.PhoneNumber
{
    /// <summary>
    /// Passes phone number changes and one-time code requests straight to the phone number API,
    /// with no validation, retry or error translation of its own.
    /// </summary>
    public class PhoneNumberService : IPhoneNumberService
    {
        private readonly IPhoneNumberApi _phoneNumberApi;

        /// <summary>
        /// Initializes a new instance of the <see cref="PhoneNumberService"/> class.
        /// </summary>
        /// <param name="phoneNumberApi">APi which is used to manage user's phone number.</param>
        public PhoneNumberService(IPhoneNumberApi phoneNumberApi)
        {
            _phoneNumberApi = phoneNumberApi;
        }

        /// <inheritdoc />
        public Task ChangePhoneNumberAsync(ChangePhoneNumber changePhoneNumber, CancellationToken cancellationToken)
        {
            // The API's task is returned without awaiting, so its faults and cancellation reach
            // the caller unchanged.
            return _phoneNumberApi.ChangePhoneNumberAsync(changePhoneNumber, cancellationToken);
        }

        /// <inheritdoc />
        public Task RequestOtpCodeAsync(RequestOtpCode requestOtpCode, CancellationToken cancellationToken)
        {
            return _phoneNumberApi.RequestOtpCodeAsync(requestOtpCode, cancellationToken);
        }
    }
}
