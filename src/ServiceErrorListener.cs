using CALMENO.Utilities.Services;
using System;

namespace CALMENO.Utilities {
    /// <summary>
    /// Class used to detect exceptions occurring in your services.
    /// </summary>
    public class ServiceErrorListener {
        /// <summary>
        /// Only Instance uses this field. Objects made with the public constructor keep their own
        /// subscriber list and never receive errors reported through Instance.
        /// </summary>
        private static ServiceErrorListener instance;
        /// <summary>
        /// Singleton instance.
        /// </summary>
        public static ServiceErrorListener Instance {
            get {
                if (instance == null)
                    instance = new ServiceErrorListener();
                return instance;
            }
        }
        /// <summary>
        /// Event for when a service error occurs.
        /// </summary>
        public event EventHandler<ServiceErrorEventArgs> OnServiceError;
        /// <summary>
        /// ServiceErrorListener class constructor.
        /// </summary>
        public ServiceErrorListener() { }

        /// <summary>
        /// Informs the listener that an Exception has occurred.
        /// </summary>
        /// <param name="ex">Exception that has occurred.</param>
        /// <param name="service">Service in which the exception occurred.</param>
        public void NotifyServiceError(Exception ex, IService service)
        {
            // With no subscribers the event is null. This check avoids a NullReferenceException,
            // and the error is then silently dropped.
            if (OnServiceError != null)
                OnServiceError(this, new ServiceErrorEventArgs(ex, service));
        }
    }
}
