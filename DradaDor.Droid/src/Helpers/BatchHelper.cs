/*
 * Supplies a constant API key string through a single static accessor.
 */
namespace DradaDor.Droid.Helpers
{
    public static class BatchHelper
    {
        public static string GetApiKey()
        {
            return "SECRET_BATCH_KEY";
        }
    }
}
