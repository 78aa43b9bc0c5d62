/*
 * Event payload that carries keyring and transaction identifiers, the transaction type as text,
 * and a title and text, all as public string fields.
 */
using System;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;

namespace DradaDor.Core.Services.StrongCustomerAuthentication.Idemia
{
    public class IdemiaNotificationEventArg : EventArgs
    {
        public string KeyringId;

        public string TransactionId;

        public string TransactionType;

        public string Title;
        public string Text;
    }
}
