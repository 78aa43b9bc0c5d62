/*
 * Builds the outgoing change-email request DTO from a RequestChangeEmail model. It copies the new
 * email and an identity proof whose type is the proof-type enum name in lowercase.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Api.V1.Dtos.Identity;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class RequestChangeEmailAdapter : AdapterPostBase<RequestChangeEmailDto, RequestChangeEmail>
    {
        public override RequestChangeEmailDto Adapt(RequestChangeEmail model)
        {
            if (model == null)
                return null;

            // An IdentityProofDto is always created. When the model has no identity proof, its
            // Type and Value are both null, rather than the proof object itself being null.
            return new RequestChangeEmailDto
            {
                NewEmail = model.NewEmail,
                IdentityProof = new IdentityProofDto
                {
                    Type = model.IdentityProof?.ProofType.ToString().ToLower(),
                    Value = model.IdentityProof?.ProofData
                }
            };
        }
    }
}
