/*
 * Tests that NotifyServiceError on the shared Instance raises OnServiceError with the listener as
 * sender and with event args carrying the service, the error and its message. It also tests that a
 * listener made with new is a separate object whose handlers Instance does not call.
 */
using System;
using CALMENO.Utilities.Services;
using Xunit;

namespace CALMENO.Utilities.Tests
{
    public class OnlineService : IService
    {
        public bool IsOnline => true;
    }

    public class ServiceErrorListenerTests
    {
        [Fact]
        public void InstanceHandsTheServiceAndErrorToItsHandlers()
        {
            var service = new OnlineService();
            var error = new InvalidOperationException("failed");
            ServiceErrorEventArgs received = null;
            object sender = null;
            EventHandler<ServiceErrorEventArgs> handler = (s, e) => { sender = s; received = e; };
            ServiceErrorListener.Instance.OnServiceError += handler;
            try
            {
                ServiceErrorListener.Instance.NotifyServiceError(error, service);
            }
            finally
            {
                // Removing the handler in finally keeps it off the shared Instance, where other
                // tests would call it, even if the notify call throws.
                ServiceErrorListener.Instance.OnServiceError -= handler;
            }

            Assert.Same(ServiceErrorListener.Instance, sender);
            Assert.Same(service, received.Service);
            Assert.Same(error, received.Error);
            Assert.Equal("failed", received.Message);
        }

        [Fact]
        public void OwnListenerIsApartFromInstanceAndNeedsNoHandler()
        {
            var own = new ServiceErrorListener();
            bool called = false;
            own.OnServiceError += (s, e) => called = true;

            ServiceErrorListener.Instance.NotifyServiceError(new Exception(), new OnlineService());
            // Notifying a listener that has no handlers, with a null service, must not throw.
            new ServiceErrorListener().NotifyServiceError(new Exception(), null);

            Assert.False(called);
        }
    }
}
