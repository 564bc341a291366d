/*
 * Extends ServiceException with the ServiceSyncContext, the master and slave service pair,
 * involved in the failure. Each constructor matches a base constructor and stores the given
 * context without checking it, so Context may be null.
 */
using System;

namespace CALMENO.Utilities.Services
{
    public class ServiceSyncException : ServiceException
    {
        public ServiceSyncException(ServiceSyncContext context) : base()
        {
            Context = context;
        }

        public ServiceSyncException(ServiceSyncContext context, string message) : base(message)
        {
            Context = context;
        }

        public ServiceSyncException(ServiceSyncContext context, string message, Exception innerException) : base(message, innerException)
        {
            Context = context;
        }

        public ServiceSyncContext Context { get; private set;}
    }
}
