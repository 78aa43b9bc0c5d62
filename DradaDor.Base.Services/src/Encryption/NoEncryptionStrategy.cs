/*
 * Implements IEncryptionStrategy as a pass-through that returns its input unchanged.
 */
namespace DradaDor.Base.Services.Encryption
{
    public class NoEncryptionStrategy : IEncryptionStrategy
    {
        public string Encrypt(string toEncrypt)
        {
            return toEncrypt;
        }
    }
}
