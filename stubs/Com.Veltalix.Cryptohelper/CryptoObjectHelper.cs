// Stand-in for Com.Veltalix.Cryptohelper.CryptoObjectHelper (a Java helper library): the crypto
// object over the signing key stored under an alias in the Android key store. A key that is gone
// (never made, or invalidated when the enrolled biometrics changed) makes the lookup throw.
using AndroidX.Biometric;
using Java.Security;

namespace Com.Veltalix.Cryptohelper
{
    public static class CryptoObjectHelper
    {
        private const string KeyStoreName = "AndroidKeyStore";

        public static BiometricPrompt.CryptoObject GetCryptoObjectSignature(string alias)
        {
            var keyStore = KeyStore.GetInstance(KeyStoreName);
            keyStore.Load(null);

            if (!keyStore.ContainsAlias(alias))
            {
                throw new Java.Lang.Exception($"No signing key under the alias {alias}");
            }

            return new BiometricPrompt.CryptoObject(new KeySignature());
        }

        public static void DeleteCryptoObjectSignature(string alias)
        {
            var keyStore = KeyStore.GetInstance(KeyStoreName);
            keyStore.Load(null);
            keyStore.DeleteEntry(alias);
        }

        private sealed class KeySignature : Signature
        {
        }
    }
}
