/*
 * Builds storage keys for card transactions, balance details and inbox notifications: it joins the
 * inputs with "::", passes the result through ComputeSha256Hash and puts a label for the kind of
 * data in front.
 */
using DradaDor.Base.Security;

namespace DradaDor.Repository
{
    public static class DatabaseKeys
    {
        public static string CardTransactions(string productRef, string cardRef, int pageIndex)
        {
            // For productRef "P1", cardRef "C9" and pageIndex 2 the joined text is "P1::C9::2", so
            // each page of a card gets its own key.
            string abbreviateKey = $"{productRef}::{cardRef}::{pageIndex}";
            return $"Transactions_{abbreviateKey.ComputeSha256Hash()}";
        }

        public static string CardBalanceDetails(string productRef, string cardRef)
        {
            string abbreviateKey = $"{productRef}::{cardRef}";
            return $"BalanceDetails_{abbreviateKey.ComputeSha256Hash()}";
        }

        public static string BatchInboxNotifications(string batchUser, string pageIndex = null)
        {
            // A null pageIndex is interpolated as empty text, giving "user::" for a batchUser of
            // "user".
            string abbreviateKey = $"{batchUser}::{pageIndex}";
            return $"InboxNotifications_{abbreviateKey.ComputeSha256Hash()}";
        }
    }
}
