namespace DradaDor.Models.Enums.Authorization
{
    /// <summary>
    /// Unknown is 0, so a default code does not name any real permission.
    /// </summary>
    public enum AuthorizationCode : int
    {
        /// <summary>
        /// Unknown permission.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Permission to get current geolocation.
        /// </summary>
        Geolocation,

        /// <summary>
        /// Permission to access the device's camera.
        /// </summary>
        Camera,

        /// <summary>
        /// Permission to access to phone's state.
        /// </summary>
        ReadPhoneState,

        // Names the callers use.
        Geolocalisation = Geolocation,

        LocationInUse = Geolocation,

        READ_PHONE_STATE = ReadPhoneState
    }

    /// <summary>
    /// Authorize is 0, so a default status reads as granted, not NotDetermined, which is 2.
    /// </summary>
    public enum AuthorizationStatus : int
    {
        /// <summary>
        /// When user allow GPS.
        /// </summary>
        Authorize = 0,

        /// <summary>
        /// When user deny GPS.
        /// </summary>
        Denied,

        /// <summary>
        /// Any other case.
        /// </summary>
        NotDetermined,

        // Names the callers use.
        Authorized = Authorize,

        NotDeterminated = NotDetermined,

        DeniedAndNotAskAgain = 5,

        Granted = Authorize
    }
}
