/*
 * Lists the eight SQLite entity types with their table names; each name equals that entity's
 * TableName. Each entry also passes two booleans to EntityInfo. KeyValuePairEntity and
 * WalletCardEntity pass true and false, ConfigurationEntity passes true for both, and the rest
 * pass false then true.
 */
using DradaDor.Repository.Base;
using DradaDor.Repository.Entities;

namespace DradaDor.Repository
{
    public class EntityManager : IEntityManager
    {
        public EntityInfo[] GetEntityInfos()
        {
            // Each call builds a new array, so a caller that changes it does not affect later
            // calls.
            return new EntityInfo[]
            {
                new EntityInfo(typeof(CardEntity), "Card", false, true),
                new EntityInfo(typeof(BalanceDetailEntity), "BalanceDetail", false, true),
                new EntityInfo(typeof(TransactionEntity), "CardTransaction", false, true),
                new EntityInfo(typeof(ProductEntity), "CardProducts", false, true),
                new EntityInfo(typeof(KeyValuePairEntity), "KeyValuePair", true, false),
                new EntityInfo(typeof(WalletCardEntity), "WalletCard", true, false),
                new EntityInfo(typeof(ConfigurationEntity), "Configuration", true, true),
                new EntityInfo(typeof(InboxNotificationEntity), "InboxNotifications", false, true)
            };
        }
    }
}
