/*
 * Marks a repository held in memory that can be emptied with Clear.
 */
namespace DradaDor.Repository.Base
{
    public interface IInMemoryRepository
    {
        void Clear();
    }
}
