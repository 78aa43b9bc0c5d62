/*
 * Names and default paging values for query parameters, plus builders for an empty pair list or
 * one already holding page_size then page_index.
 */
using System.Collections.Generic;

namespace DradaDor.Api.Base.Benefits.Parameters
{
    public static class ApiParameters
    {
        public static class PageIndex
        {
            public const string Name = "page_index";
            public const int DefaultValue = 0;
            public const int MinValue = 0;
        }

        public static class PageSize
        {
            public const string Name = "page_size";
            public const int DefaultValue = 10;
            public const int MinValue = 0;
            public const int MaxValue = 200;
        }

        public static IList<KeyValuePair<string, string>> Build()
        {
            return new List<KeyValuePair<string, string>>();
        }

        /// <summary>
        /// Values go in as given, and MinValue and MaxValue are not applied here, so Build(500, -1)
        /// adds 500 and -1.
        /// </summary>
        public static IList<KeyValuePair<string, string>> Build(int pageSize, int pageIndex)
        {
            return new List<KeyValuePair<string, string>>().AddPageSize(pageSize).AddPageIndex(pageIndex);
        }
    }
}
