/*
 * Exception raised when configuration cannot be loaded, optionally tagged with a country; its
 * Message joins its own text with the message of every nested inner exception, outermost first.
 */
using System;
using System.Text;

namespace DradaDor.Base.Configuration.Exceptions
{
    [Serializable]
    public class ConfigurationException : Exception
    {
        private const string ConfigurationMessage = "Could not load configuration";

        public string? Country { get; set; }

        public ConfigurationException(string message, string? country = default)
            : base(message)
        {
            Country = country;
        }

        public ConfigurationException(string message, Exception innerException, string? country = default)
            : base(message, innerException)
        {
            Country = country;
        }

        /// <summary>
        /// Wraps a cause under the fixed ConfigurationMessage text, so callers need not supply one.
        /// </summary>
        public ConfigurationException(Exception exception, string? country = default)
            : base(ConfigurationMessage, exception)
        {
            Country = country;
        }

        public override string Message => GenerateMessage();

        private string GenerateMessage()
        {
            var messageBuilder = new StringBuilder();
            messageBuilder.Append(base.Message);

            var exception = InnerException;
            // Walks the whole InnerException chain, so with plain inner exceptions A wrapping B,
            // this constructor's result reads "Could not load configuration, causes by: A, causes
            // by: B".
            while (exception != null)
            {
                messageBuilder.Append(", causes by: ");
                messageBuilder.Append(exception.Message);
                exception = exception.InnerException;
            }

            return messageBuilder.ToString();
        }
    }
}
