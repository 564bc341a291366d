using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace CALMENO.Utilities.Logers
{
    /// <summary>
    /// ILogerService is a operating flavor of ILogerService Factory, it will bring 
    /// two benefits to the system: 
    /// 1. Configuration need be applied, we can have different logers for different system related loggings
    /// 2. Synchroization of the whole system, it will help standardardize the way we are operating the logging tasks.
    /// </summary>
    public interface ILoger
    {
        /// <summary>
        /// sendNow defaults to true and exists only on the synchronous exception methods.
        /// </summary>
        void LogException(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null);
        Task LogExceptionAsync(string tag, Exception ex, Dictionary<string, string> extraInfo = null);

        void LogExceptionSync(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null);

        /// <summary>
        /// extraInfo may be omitted, so every implementation must accept a null dictionary.
        /// </summary>
        void LogMessage(string tag, string message, Dictionary<string, string> extraInfo = null);
        Task LogMessageAsync(string tag, string message, Dictionary<string, string> extraInfo = null);

        void Flush();

        void Init();
    }
}
