using System;

namespace CALMENO.Utilities.Services
{
    public class ServiceSyncContext : IDisposable
    {
        #region Cons and Dispose of ServiceSyncContext

        /// <summary>
        /// Neither service is checked, so a null Master or Slave is accepted.
        /// </summary>
        public ServiceSyncContext(IService master, IService slave) {
            Master = master;
            Slave = slave;
        }

        /// <summary>
        /// Dispose only drops both references and does not dispose either service; Master and Slave
        /// are null afterwards.
        /// </summary>
        public void Dispose()
        {
            Master = null;
            Slave = null;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Driving force of the Sync, all object in the pair will be updated
        /// to match the acutal value of same object on master
        /// </summary>
        /// <value>The master.</value>
        public IService Master { get; private set;}

        /// <summary>
        /// Object keeps in-sync with master
        /// </summary>
        /// <value>The slave.</value>
        public IService Slave { get; private set;}
        #endregion
    }
}
