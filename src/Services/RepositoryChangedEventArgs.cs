using System;

namespace CALMENO.Utilities.Services
{
    /// <summary>
    /// EventArgs for when the data of a repository service has changed.
    /// </summary>
    public class RepositoryChangedEventArgs : EventArgs
    {
    }
}
