/*
 * Exception that carries a VeltalixPayWalletErrorReason. Constructors without a message use the
 * reason's name as the message, and those without a reason use Unknown. ErrorKind is a read-only
 * alias of Reason.
 */
using System;

namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    [Serializable]
    public class VeltalixPayWalletException : Exception
    {
        public VeltalixPayWalletErrorReason Reason { get; private set; }

        /// <summary>
        /// The reason under the name the wallet's callers use.
        /// </summary>
        public VeltalixPayWalletErrorReason ErrorKind => Reason;

        public VeltalixPayWalletException() : base(VeltalixPayWalletErrorReason.Unknown.ToString())
        {
            Reason = VeltalixPayWalletErrorReason.Unknown;
        }

        public VeltalixPayWalletException(VeltalixPayWalletErrorReason reason) : base(reason.ToString())
        {
            Reason = reason;
        }

        public VeltalixPayWalletException(VeltalixPayWalletErrorReason reason, Exception subEx) : base(reason.ToString(), subEx)
        {
            Reason = reason;
        }

        /// <summary>
        /// The only overload that pairs a caller-supplied message with a reason; here the message
        /// is not derived from the reason.
        /// </summary>
        public VeltalixPayWalletException(string message, VeltalixPayWalletErrorReason reason, Exception exception) : base(message, exception)
        {
            Reason = reason;
        }
        public VeltalixPayWalletException(string message) : base(message)
        {
            Reason = VeltalixPayWalletErrorReason.Unknown;
        }
    }
}
