namespace DradaDor.Droid.Resources
{
    /// <summary>
    /// Resource ids that the add-card screens share; the card number and verification number layouts
    /// both hold this loader.
    /// </summary>
    public static class TestConstants
    {
        public static class CardNumberView
        {
            public const int ShowLoaderButtonId = Resource.Id.show_loader_button;
        }
    }
}
