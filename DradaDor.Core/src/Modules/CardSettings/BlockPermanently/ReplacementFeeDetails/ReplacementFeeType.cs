namespace DradaDor.Core.Modules.CardSettings.BlockPermanently.ReplacementFeeDetails
{
    /// <summary>
    /// Whether the balance covers the replacement fee; None is the default value.
    /// </summary>
    public enum ReplacementFeeType
    {
        None,
        SufficientAmount,
        InsufficientAmount,

        // The names the Android replacement-fee page reads.
        SufficientBalance = SufficientAmount,
        InsufficientBalance = InsufficientAmount,
    }
}
