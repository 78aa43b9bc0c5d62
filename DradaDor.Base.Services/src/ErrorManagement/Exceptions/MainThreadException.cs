/*
 * Exception type that carries only a message.
 */
using System;

namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    public class MainThreadException : Exception
    {
        public MainThreadException(string message) : base(message)
        {
        }
    }
}
