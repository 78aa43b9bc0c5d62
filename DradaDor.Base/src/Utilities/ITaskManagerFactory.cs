/*
 * Supplies a TaskManager instance through one parameterless Get method.
 */
namespace DradaDor.Base.Utilities
{
    public interface ITaskManagerFactory
    {
        TaskManager Get();
    }
}
