/*
 * Extends ILoger with read-only Template and FilePath string properties.
 */
namespace CALMENO.Utilities.Logers
{
    public interface IFileLoger : ILoger {
        string Template { get; }
        string FilePath { get;}
    }

}
