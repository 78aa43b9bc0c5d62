/*
 * Exception keyed by a ScaErrorType whose name becomes the message. Overloads also record
 * remaining attempts, a lock-until time or a flag. Any field a constructor does not take keeps its
 * default: 0, false or DateTime.MinValue.
 */
using System;

namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    [Serializable]
    public class ScaException : Exception
    {
        /// <summary>
        /// DebuggerBrowsable hides both private fields from debugger views. retry holds the
        /// isUpgrade argument and lockedUntil holds the lock time; neither is exposed as a
        /// property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool retry;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly DateTime lockedUntil;

        public ScaErrorType ErrorType { get; }
        /// <summary>
        /// Stays 0 unless a constructor that takes remainingAttempts was used, so 0 can mean either
        /// none left or not given.
        /// </summary>
        public int RemainingAttempts { get; }

        /// <summary>
        /// The message is errorType.ToString(): the member name, or the number when errorType is
        /// not a defined member.
        /// </summary>
        public ScaException(ScaErrorType errorType, bool isUpgrade, Exception innerException = null) : base(errorType.ToString(), innerException)
        {
            ErrorType = errorType;
            this.retry = isUpgrade;
        }

        public ScaException(ScaErrorType errorType, Exception innerException = null) : base(errorType.ToString(), innerException)
        {
            ErrorType = errorType;
        }

        public ScaException(ScaErrorType errorType, int remainingAttempts, Exception innerException = null) : base(errorType.ToString(), innerException)
        {
            ErrorType = errorType;
            RemainingAttempts = remainingAttempts;
        }

        public ScaException(ScaErrorType errorType, DateTime lockedUntil, Exception innerException = null) : base(errorType.ToString(), innerException)
        {
            ErrorType = errorType;
            this.lockedUntil = lockedUntil;
        }

        public ScaException(ScaErrorType errorType, int remainingAttempts, DateTime lockedUntil, Exception innerException = null) : base(errorType.ToString(), innerException)
        {
            ErrorType = errorType;
            RemainingAttempts = remainingAttempts;
            this.lockedUntil = lockedUntil;
        }
    }
}
