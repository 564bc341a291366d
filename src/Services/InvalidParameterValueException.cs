using System;

namespace CALMENO.Utilities.Services {
    /// <summary>
    /// Exception thrown when an invalid parameter is sent through the GetObject or GetList methods.
    /// </summary>
    public class InvalidParameterValueException : Exception {
        /// <summary>
        /// InvalidParameterValueException class constructor.
        /// </summary>
        public InvalidParameterValueException() { }
        /// <summary>
        /// InvalidParameterValueException class constructor.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public InvalidParameterValueException(string message) : base(message) { }
        /// <summary>
        /// InvalidParameterValueException class constructor.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The exception that is the cause of the current exception.</param>
        public InvalidParameterValueException(string message, Exception innerException) : base(message, innerException) { }
    }
}
