using DradaDor.Api.Base.Benefits.Parameters;


namespace DradaDor.Api.Base.Benefits.Parameters
{
    /// <summary>
    /// Paging for outlet service filtering; values are fixed after construction.
    /// </summary>
    public class AffiliatesServiceFilteringParameters
    {
        public int PageIndex { get; }
        public int PageSize { get; }

        /// <summary>
        ///     Method to get Client Parameters to load Map Items From Benefits API
        /// </summary>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        public AffiliatesServiceFilteringParameters(int? pageSize = null, int? pageIndex = null)
        {
            const int minSize = 10;
            const int maxSize = 200;
            
            // Out of range sizes fall back to the minimum, not a clamp: 5 and 500 both give 10,
            // while 50 stays 50.
            PageSize = (pageSize is null || pageSize < minSize || pageSize > maxSize) ? minSize : pageSize.Value;

            // The page index is not checked, so a negative index passes through.
            PageIndex = pageIndex ?? 0;
        }
    }
}
