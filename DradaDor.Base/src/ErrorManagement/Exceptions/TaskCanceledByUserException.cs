/*
 * Declares a serializable exception type whose three standard constructors pass any message and
 * inner exception straight to Exception.
 */
using System;

namespace DradaDor.Base.ErrorManagement.Exceptions
{
    [Serializable]
    public class TaskCanceledByUserException : Exception
    {
        /// <summary>
        /// Leaves Message to the base class's default text.
        /// </summary>
        public TaskCanceledByUserException()
        {
        }

        public TaskCanceledByUserException(string message)
            : base(message)
        {
        }

        public TaskCanceledByUserException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
