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

        // The names the Android PIN dot switches on.
        Waiting = Empty,
        Done = Filled,
    }
}
