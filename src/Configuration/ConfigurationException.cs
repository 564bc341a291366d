using System;

namespace CALMENO.Utilities.Configuration
{
    /// <summary>
    /// Exception thrown when a configuration cannot be read or deserialized.
    /// </summary>
    public class ConfigurationException : Exception
    {
        /// <summary>
        /// ConfigurationException class constructor.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The exception that is the cause of the current exception.</param>
        public ConfigurationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
