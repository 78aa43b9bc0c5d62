/*
 * Wraps a native SDK keyring and exposes its native id as Identifier, which subclasses may
 * override.
 */
using NativeKeyring = Ralsalio.Privomex.Sdk.Model.Keyring;

namespace CalmeZo
{
    public class Keyring : CalmeZoModel
    {
        public virtual string Identifier => PlatformIdentifier;

        internal new NativeKeyring NativeObject => (NativeKeyring)base.NativeObject;

        public Keyring(NativeKeyring keyring) : base(keyring) { }

        #region Platform
        string PlatformIdentifier => NativeObject.Id;
        #endregion
    }
}
