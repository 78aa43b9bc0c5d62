/*
 * Why a password is set: none, a reset or account activation.
 */
namespace DradaDor.Core.Modules.Parameters
{
    public enum SetPasswordMode
    {
        None,

        ResetPassword,

        ActivateAccount,
    }
}
