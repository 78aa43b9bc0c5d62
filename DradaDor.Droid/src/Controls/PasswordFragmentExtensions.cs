namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// The password fragment in the word the profile's password screen uses.
    /// </summary>
    public static class PasswordFragmentExtensions
    {
        /// <summary>
        /// show: the current password field shows its text, as isVisible.
        /// </summary>
        public static void SetCurrentPasswordVisibility(this PasswordFragment passwordFragment, bool show)
            => passwordFragment.SetCurrentPasswordVisibility(isVisible: show);
    }
}
