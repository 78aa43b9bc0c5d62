/*
 * Data for adding a card to a contactless wallet: the wallet, a nonce with its signature, and the
 * provider certificates.
 */
using System.Diagnostics;

namespace DradaDor.Models
{
    public class CardDigitization
    {
        /// <summary>
        /// None of these fields has a setter in this type; they are read through the properties
        /// below and hidden from the debugger view.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _nonce;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _nonceSignature;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string[] _wspCertificates;

        public Enums.ContactLessPayment Wallet { get; set; }

        public string Nonce => _nonce;

        public string NonceSignature => _nonceSignature;

        public string[] WspCertificates => _wspCertificates;
    }
}
