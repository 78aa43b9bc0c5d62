namespace DradaDor.Base.Services.Encryption
{
    public interface IEncryptionStrategy
    {
        string Encrypt(string toEncrypt);
    }
}
