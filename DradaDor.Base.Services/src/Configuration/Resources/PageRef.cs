namespace DradaDor.Base.Services.Configuration.Resources
{
    /// <summary>
    /// Names of pages and overlays as the analytics events report them.
    /// </summary>
    public static class PageRef
    {
        public const string AwaitingApprovalOverlay = "AwaitingApprovalOverlay";
    }
}
