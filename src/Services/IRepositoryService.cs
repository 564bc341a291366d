using System;
using System.Threading.Tasks;

namespace CALMENO.Utilities.Services
{
    /// <summary>
    /// Repository service defines the basic CRUD operations for repository object
    /// </summary>
    public interface IRepositoryService<T> : IService
    {
        event EventHandler<RepositoryChangedEventArgs> OnRepositoryDataChanged;

        void NotifyRepositoryDataChanged(object sender, RepositoryChangedEventArgs args);

        /// <summary>
        /// The id is typed as object, so any key type can be passed.
        /// </summary>
        Task<T> ById(object id);

        /// <summary>
        /// asDirty defaults to true when omitted.
        /// </summary>
        Task Save(T item, bool asDirty = true);

        Task Delete(T item);
    }
}
