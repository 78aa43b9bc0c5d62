/*
 * Declares account-related async actions: requesting and completing a password reset, requesting
 * and confirming email verification, and sending a contact message.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.V1.UserActions
{
    public interface IUserActionsApi
    {
        Task RequestPasswordResetAsync(string userEmail, CancellationToken cancellationToken);

        /// <summary>
        /// Takes no user argument, unlike the other requests here.
        /// </summary>
        Task RequestEmailVerificationAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Needs the user name together with the code.
        /// </summary>
        Task VerifyEmailAsync(string userName, string verificationCode, CancellationToken cancellationToken);

        /// <summary>
        /// The contact mean is passed as a separate type and value pair.
        /// </summary>
        Task ContactUsAsync(
            string subject,
            string message,
            string reason,
            string contactMeanType,
            string contactMeanValue,
            CancellationToken cancellationToken);

        Task ResetPasswordAsync(
            string userName,
            string newPassword,
            string verificationCode,
            CancellationToken cancellationToken);
    }
}
