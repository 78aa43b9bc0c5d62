/*
 * Forwards user account actions (password reset requests, email verification, contact messages and
 * password resets) to the user actions API. Every argument and the cancellation token are passed
 * through unchanged and the API's task is returned, so results, validation and errors all come
 * from the API.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.V1.UserActions;

namespace DradaDor.Core.Services.UserActions
{
    public class UserActionsService : IUserActionsService
    {
        private readonly IUserActionsApi _userActionsApi;

        public UserActionsService(IUserActionsApi userActionsApi)
        {
            _userActionsApi = userActionsApi;
        }

        /// <summary>
        /// Nothing is awaited here, so an exception the API throws while starting the call reaches
        /// the caller directly, and later failures arrive through the returned task.
        /// </summary>
        public Task RequestPasswordResetAsync(string userEmail, CancellationToken cancellationToken)
        {
            return _userActionsApi.RequestPasswordResetAsync(userEmail, cancellationToken);
        }

        public Task RequestEmailVerificationAsync(CancellationToken cancellationToken)
        {
            return _userActionsApi.RequestEmailVerificationAsync(cancellationToken);
        }

        public Task VerifyEmailAsync(string userName, string verificationCode, CancellationToken cancellationToken)
        {
            return _userActionsApi.VerifyEmailAsync(userName, verificationCode, cancellationToken);
        }

        public Task ContactUsAsync(string subject, string message, string reason, string contactMeanType, string contactMeanValue, CancellationToken cancellationToken)
        {
            return _userActionsApi.ContactUsAsync(subject, message, reason, contactMeanType, contactMeanValue, cancellationToken);
        }

        public Task ResetPasswordAsync(string userName, string newPassword, string verificationCode, CancellationToken cancellationToken)
        {
            return _userActionsApi.ResetPasswordAsync(userName, newPassword, verificationCode, cancellationToken);
        }
    }
}
