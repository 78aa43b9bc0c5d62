/*
 * Wraps a password identity proof in an account-removal request; a null proof gives null instead
 * of a body.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Api.V1.Dtos.Identity;
using DradaDor.Models.IdentityProof;

namespace DradaDor.Api.V1.Adapters
{
    /// <summary>
    /// Builds the account-removal request from a password identity proof.
    /// </summary>
    public class RemoveAccountAdapter : AdapterGetBase<PasswordIdentityProof, RemoveAccountDto>
    {
        public override RemoveAccountDto Adapt(PasswordIdentityProof identityProof)
        {
            if (identityProof is null)
            {
                return null;
            }

            // The proof type goes out as its enum name in lower case, and ProofData is copied
            // unchanged as the value.
            return new RemoveAccountDto()
            {
                IdentityProof = new IdentityProofDto
                {
                    Type = identityProof.ProofType.ToString().ToLower(),
                    Value = identityProof.ProofData
                }
            };
        }
    }
}
