using System;

namespace CALMENO.Utilities.Services {
    /// <summary>
    /// ServiceException thrown when a web service responds with a 401: Unauthorized HttpStatusCode.
    /// </summary>
    public class NotAuthorizedServiceException : ServiceException {
        /// <summary>
        /// NotAuthorizedServiceException class constructor.
        /// </summary>
        public NotAuthorizedServiceException() { }
        /// <summary>
        /// NotAuthorizedServiceException class constructor.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public NotAuthorizedServiceException(string message) : base(message) { }
        /// <summary>
        /// NotAuthorizedServiceException class constructor.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The exception that is the cause of the current exception.</param>
        public NotAuthorizedServiceException(string message, Exception innerException) : base(message, innerException) { }
    }
}
