namespace DradaDor.Core.Modules.Discover.ServiceFiltering
{
    /// <summary>
    /// Kinds of rows in the service filter list.
    /// </summary>
    public enum ServiceFilteringCellType
    {
        ServiceFilteringCell,
    }
}
