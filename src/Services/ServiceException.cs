using System;

namespace CALMENO.Utilities.Services {
    /// <summary>
    /// Base class of the exceptions thrown by services.
    /// </summary>
    public class ServiceException : Exception {
        /// <summary>
        /// ServiceException class constructor.
        /// </summary>
        public ServiceException() { }
        /// <summary>
        /// ServiceException class constructor.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public ServiceException(string message) : base(message) { }
        /// <summary>
        /// ServiceException class constructor.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The exception that is the cause of the current exception.</param>
        public ServiceException(string message, Exception innerException) : base(message, innerException) { }
    }
}
