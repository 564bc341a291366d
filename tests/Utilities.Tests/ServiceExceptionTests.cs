/*
 * Tests the service exception types: each of the three kinds shown is a ServiceException,
 * WebServiceException keeps its code and puts its message in Errors, and ServiceSyncException
 * holds the very context it was given.
 */
using CALMENO.Utilities.Services;
using Xunit;

namespace CALMENO.Utilities.Tests
{
    public class ServiceExceptionTests
    {
        [Fact]
        public void EachServiceErrorIsCaughtAsServiceException()
        {
            var thrown = new ServiceException[]
            {
                new NotAuthorizedServiceException("401"),
                new ServiceSyncException(null),
                new WebServiceException("404"),
            };
            foreach (var error in thrown)
            {
                try
                {
                    // Catching as the base type shows each one reaches a catch (ServiceException)
                    // clause as the same object.
                    throw error;
                }
                catch (ServiceException caught)
                {
                    Assert.Same(error, caught);
                }
            }
        }

        [Fact]
        public void WebServiceExceptionCarriesCodeMessageAndErrors()
        {
            var ex = new WebServiceException("Not found", "404");

            Assert.Equal("404", ex.Code);
            Assert.Equal("Not found", ex.Message);
            // With the (message, code) constructor, Errors holds just that one message.
            Assert.Equal(new[] { "Not found" }, ex.Errors);
        }

        [Fact]
        public void SyncExceptionKeepsItsContextWhichDisposeEmpties()
        {
            var master = new OnlineService();
            var slave = new OnlineService();
            var context = new ServiceSyncContext(master, slave);
            var ex = new ServiceSyncException(context, "out of sync");

            Assert.Same(context, ex.Context);
            Assert.Same(master, ex.Context.Master);
            Assert.Same(slave, ex.Context.Slave);

            // Disposing the context clears Master and Slave, and the exception sees this because
            // it holds the same context object.
            context.Dispose();

            Assert.Null(ex.Context.Master);
            Assert.Null(ex.Context.Slave);
        }
    }
}
