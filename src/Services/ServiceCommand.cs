namespace CALMENO.Utilities.Services
{
    /// <summary>
    /// A command stored in a ServiceCommandCache.
    /// </summary>
    public class ServiceCommand
    {
    }
}
