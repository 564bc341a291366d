namespace CALMENO.Utilities.Services
{
    /// <summary>
    /// IService is the base interface for all services.
    /// 
    /// NOTE: 
    ///      Service interface is generally meeting the requirement for reuse on either webservice 
    ///      or local data repository as we find there's less requirement for conditional blocking async model
    /// </summary>
    public interface IService
    {
        bool IsOnline { get; }
    }

    /// <summary>
    /// Loger has a setter, so a logger can be assigned after construction.
    /// </summary>
    public interface IServiceWithLoger : IService
    {
        CALMENO.Utilities.Logers.ILoger Loger { get; set; }
    }
}
