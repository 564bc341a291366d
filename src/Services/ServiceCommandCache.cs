/*
 * Base for caches that take ServiceCommand objects through StoreCommand and are driven by Run and
 * Stop, with subclasses setting IsRunning.
 */
namespace CALMENO.Utilities.Services
{
    public abstract class ServiceCommandCache
    {

        #region Properties
        public bool IsRunning { get; protected set; }
        #endregion

        public abstract void StoreCommand(ServiceCommand command);
        public abstract void Run();
        public abstract void Stop();
    }
}
