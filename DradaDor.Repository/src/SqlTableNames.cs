/*
 * Holds the database's table names as string constants, so code can refer to a table by constant
 * instead of repeating the string. A constant's value can differ from its name, for example
 * ProductTableName is CardProducts.
 */
namespace DradaDor.Repository
{
    /// <summary>
    /// Tables contained into database
    /// </summary>
    public static class SqlTableNames
    {
        public const string TransactionTableName = "CardTransaction";
        public const string ProductTableName = "CardProducts";
        public const string KeyValuePairTableName = "KeyValuePair";
        public const string CardTableName = "Card";
        public const string BalanceDetailTableName = "BalanceDetail";
        public const string WalletCardTableName = "WalletCard";
        public const string ConfigurationTableName = "Configuration";
        public const string InboxNotificationsTableName = "InboxNotifications";
    }
}
