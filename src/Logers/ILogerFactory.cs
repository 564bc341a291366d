/*
 * Builds an ILoger from a loger code plus any number of parameter settings.
 */
namespace CALMENO.Utilities.Logers
{
    public interface ILogerFactory
    {
        ILoger CreateLoger(string logerCode, params MethodParameterSetting[] parameters);
    }
}
