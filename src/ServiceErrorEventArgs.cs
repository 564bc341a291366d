using CALMENO.Utilities.Services;
using System;

namespace CALMENO.Utilities {
    /// <summary>
    /// EventArgs for when an Exception occurs in a service.
    /// </summary>
    public class ServiceErrorEventArgs : EventArgs {
        /// <summary>
        /// Service in which the error occurred.
        /// </summary>
        public IService Service { get; private set; }
        /// <summary>
        /// Error that has been thrown.
        /// </summary>
        public Exception Error { get; private set; }
        /// <summary>
        /// Error message.
        /// </summary>
        public string Message { get; private set; }
        /// <summary>
        /// ServiceErrorEventArgs class constructor.
        /// </summary>
        /// <param name="ex">Exception representing the error that has been thrown.</param>
        /// <param name="service">Service in which the error occurred.</param>
        public ServiceErrorEventArgs(Exception ex, IService service) {
            // Both values are stored exactly as passed, and null is not rejected; Message is the
            // error's message, or null without an error. Their private setters keep them fixed
            // after construction, so every handler sees the same service and error.
            Service = service;
            Error = ex;
            Message = ex?.Message;
        }
    }
}
