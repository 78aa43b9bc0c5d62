/*
 * Supplies the entity descriptions that the initializer uses to create or rebuild tables.
 */
namespace DradaDor.Repository.Base
{
    public interface IEntityManager
    {
        EntityInfo[] GetEntityInfos();
    }
}
