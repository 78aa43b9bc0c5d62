namespace DradaDor.Droid.Constants
{
    /// <summary>
    /// The illustrations the SCA screens show in their action fragments.
    /// </summary>
    public static class DrawableIds
    {
        public const int FingerprintHand = Resource.Drawable.fingerprint_hand;

        public const int SadFace = Resource.Drawable.sad_face;

        public const int ForbiddenSignWithAppInside = Resource.Drawable.forbidden_sign_with_app_inside;
    }
}
