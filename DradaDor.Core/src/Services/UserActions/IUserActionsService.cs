/*
 * Declares account actions as asynchronous calls: a password reset request by email and a reset
 * with user name, new password and verification code; an email verification request and a
 * verification with user name and code; and a contact message.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.UserActions
{
    public interface IUserActionsService
    {
        Task RequestPasswordResetAsync(string userEmail, CancellationToken cancellationToken);

        Task RequestEmailVerificationAsync(CancellationToken cancellationToken);

        Task VerifyEmailAsync(string userName, string verificationCode, CancellationToken cancellationToken);

        Task ContactUsAsync(string subject, string message, string reason, string contactMeanType, string contactMeanValue, CancellationToken cancellationToken);

        Task ResetPasswordAsync(string userName, string newPassword, string verificationCode, CancellationToken cancellationToken);
    }
}
