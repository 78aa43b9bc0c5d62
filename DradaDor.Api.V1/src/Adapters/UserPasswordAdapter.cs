/*
 * Copies the current and new password from the model into the DTO unchanged, with no validation or
 * transformation; a null model yields null.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class UserPasswordAdapter : AdapterPostBase<UserPasswordDto, UserPassword>
    {
        public override UserPasswordDto Adapt(UserPassword model)
        {
            if (model == null)
                return null;
            
            return new UserPasswordDto()
            {
                CurrentPassword = model.CurrentPassword,
                NewPassword = model.NewPassword,
            };
        }
    }
}
