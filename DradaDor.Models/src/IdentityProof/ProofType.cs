/*
 * Names the kinds of identity proof; Password is the only one defined.
 */
namespace DradaDor.Models.IdentityProof
{
    public enum ProofType
    {
        /// <summary>
        /// Being zero, this is also the value of any unset ProofType.
        /// </summary>
        Password = 0
    }
}
