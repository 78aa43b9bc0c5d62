/*
 * How a page closes: dismissing itself or replacing the navigation root.
 */
namespace DradaDor.Core.Modules.MorePage
{
    public enum CloseBehavior
    {
        Dismiss,

        ReplaceRoot,
    }
}
