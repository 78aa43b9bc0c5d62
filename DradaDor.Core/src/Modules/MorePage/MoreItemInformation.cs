namespace DradaDor.Core.Modules.MorePage
{
    /// <summary>
    /// What a configured "more" link shows.
    /// </summary>
    public class MoreItemInformation
    {
        public string Title { get; }

        public MoreItemInformation(string title)
        {
            Title = title;
        }
    }
}
