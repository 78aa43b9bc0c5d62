namespace DradaDor.Core.Modules.SCA
{
    /// <summary>
    /// State of one PIN entry dot.
    /// </summary>
    public enum BulletStatus
    {
        Empty,
        Filled,
        Error,
    }
}
