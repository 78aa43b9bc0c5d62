namespace DradaDor.Core.Modules.Parameters
{
    /// <summary>
    /// Names of the buttons the analytics click events come from.
    /// </summary>
    public static class Button
    {
        public const string Tutorial = "Tutorial";
    }
}
