/*
 * Checks and requests Android runtime permissions for camera, location and phone state, and
 * reports the user's answer through the AuthorizationChanged event. RequestAuthorization registers
 * this object once with the current permission-aware activity, then asks Android with one request
 * code per permission group. The activity passes the answer to PermissionChanged, which maps the
 * request code back to an AuthorizationCode. Status checks run synchronously and are wrapped in
 * completed tasks. CleanUp removes the registration, so the next request registers again.
 */
using System;
using System.Threading.Tasks;
using Android.Content.PM;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Core.Services.Permission;
using DradaDor.Droid.Base;
using DradaDor.Models;
using DradaDor.Models.Enums.Authorization;
using DradaDor.Models.Permission;
using Plugin.CurrentActivity;

namespace DradaDor.Droid.ViewServices.Permission
{
    public class PermissionService : IPermissionService, IPermissionAwareActivityListener
    {
        #region Constant
        
        /// <summary>
        /// Request codes are the only link between a request and its answer. Each must stay
        /// distinct and match the mapping in AuthorizationCodeHelper, or its results are dropped as
        /// Unknown.
        /// </summary>
        public const int LocationPermissionRequestCode = 0;
        public const int CameraPermissionRequestCode = 200;
        public const int ReadPhoneStatePermissionRequestCode = 400;

        /// <summary>
        /// Both location permissions are requested together, but status is read from the coarse
        /// permission alone.
        /// </summary>
        private static readonly string[] LocationPermissions =
        {
            Android.Manifest.Permission.AccessCoarseLocation,
            Android.Manifest.Permission.AccessFineLocation,
        };
        
        private static readonly string[] CameraPermissions =
        {
            Android.Manifest.Permission.Camera,
        };
        
        private static readonly string[] ReadPhoneStatePermission =
        {
            Android.Manifest.Permission.ReadPhoneState,
        };

        #endregion

        #region Attributes

        protected readonly IEventTracker EventTracker;
        private bool _isListenerInitialized;
        /// <summary>
        /// Set after this instance's first request and never reset, so it lasts only as long as the
        /// object. Until it is set, a permission that is not granted reads as NotDeterminated.
        /// </summary>
        private bool _permissionPromptShowed;

        private TaskCompletionSource<DradaDor.Models.Location?>? _userCoordinatesTaskCompletionSource;

        public event EventHandler<AuthorizationType>? AuthorizationChanged;

        #endregion

        #region Constructor

        public PermissionService(IEventTracker eventTracker)
        {
            EventTracker = eventTracker;
        }

        #endregion

        #region PermissionService

        /// <summary>
        /// Geolocation status checks only coarse location, so a user who granted coarse but not
        /// fine location still reads as Authorized. Unknown and undefined codes throw and return no
        /// status.
        /// </summary>
        public Task<AuthorizationStatus> GetAuthorizationStatusAsync(AuthorizationCode authorizationCode)
        {
            var authorizationStatus = authorizationCode switch
            {
                AuthorizationCode.Camera => GetPermissionsAuthorizationStatus(Android.Manifest.Permission.Camera),
                AuthorizationCode.Geolocalisation => GetPermissionsAuthorizationStatus(Android.Manifest.Permission.AccessCoarseLocation),
                AuthorizationCode.ReadPhoneState => GetPermissionsAuthorizationStatus(Android.Manifest.Permission.ReadPhoneState),
                AuthorizationCode.Unknown => throw new ArgumentException("GetAuthorizationStatus : Unknown"),
                _ => throw new ArgumentOutOfRangeException(nameof(authorizationCode), authorizationCode, null)
            };

            return Task.FromResult(authorizationStatus);
        }
        
        private AuthorizationStatus GetPermissionsAuthorizationStatus(string permission)
        {
            var permissionState = ContextCompat.CheckSelfPermission(CrossCurrentActivity.Current.AppContext, permission);
            return GetAuthorizationStatus(permissionState, permission);
        }

        /// <summary>
        /// A granted permission returns at once. Before this instance has shown any prompt, the
        /// rationale call is skipped, because Android also returns false for a permission that was
        /// never requested.
        /// </summary>
        private AuthorizationStatus GetAuthorizationStatus(Android.Content.PM.Permission permissionState, string permission)
        {
            if (permissionState == Android.Content.PM.Permission.Granted)
            {
                return AuthorizationStatus.Authorized;
            }

            if (_permissionPromptShowed == false)
            {
                return AuthorizationStatus.NotDeterminated;
            }

            // Android returns false once the user has chosen not to be asked again, which is
            // treated as Denied. The check uses the permission being queried.
            if (!ActivityCompat.ShouldShowRequestPermissionRationale(CrossCurrentActivity.Current.Activity, permission))
            {
                return AuthorizationStatus.Denied;
            }
            return AuthorizationStatus.NotDeterminated;
        }

        public void RequestAuthorization(AuthorizationCode authorizationCode)
        {
            // The listener is registered before the request, so the answer that comes back through
            // the activity reaches PermissionChanged.
            InitializePermissionListener();
            
            // The Android request is asynchronous: this method returns before the user answers,
            // and the result arrives only through AuthorizationChanged.
            switch (authorizationCode)
            {
                case AuthorizationCode.Camera:
                    ActivityCompat.RequestPermissions(CrossCurrentActivity.Current.Activity, CameraPermissions, CameraPermissionRequestCode);
                    break;
                case AuthorizationCode.Geolocalisation:
                    ActivityCompat.RequestPermissions(CrossCurrentActivity.Current.Activity, LocationPermissions, LocationPermissionRequestCode);
                    break;
                case AuthorizationCode.ReadPhoneState:
                    ActivityCompat.RequestPermissions(CrossCurrentActivity.Current.Activity, ReadPhoneStatePermission, ReadPhoneStatePermissionRequestCode);
                    break;
                case AuthorizationCode.Unknown:
                    throw new ArgumentException($"{nameof(RequestAuthorization)} : Unknown");
                default:
                    throw new ArgumentOutOfRangeException(nameof(authorizationCode), authorizationCode, null);
            }

            // Reached only for known codes, because Unknown and undefined codes throw first.
            _permissionPromptShowed = true;
        }

        #endregion

        #region Private functions

        private void InitializePermissionListener()
        {
            // If the current activity is not permission-aware, nothing is registered and the flag
            // stays false, so a later request tries again. The answer to the current request then
            // never reaches PermissionChanged.
            if (_isListenerInitialized ||
                !(CrossCurrentActivity.Current.Activity is IPermissionAwareActivity activity))
            {
                return;
            }

            activity.RegisterPermissionListener(this);
            _isListenerInitialized = true;
        }

        private static AuthorizationCode AuthorizationCodeHelper(int requestCode)
        {
            var code = requestCode switch
            {
                LocationPermissionRequestCode => AuthorizationCode.Geolocalisation,
                CameraPermissionRequestCode => AuthorizationCode.Camera,
                ReadPhoneStatePermissionRequestCode => AuthorizationCode.ReadPhoneState,
                _ => AuthorizationCode.Unknown
            };

            return code;
        }
        #endregion

        #region IPermissionAwareActivityListener

        public void PermissionChanged(int requestCode, Android.Content.PM.Permission[] grantResults)
        {
            // Request codes from other parts of the activity map to Unknown and are ignored.
            var authorizationCode = AuthorizationCodeHelper(requestCode);
            
            if (authorizationCode == AuthorizationCode.Unknown)
            {
                return;
            }

            // Any single Denied makes the result Denied, and all Granted makes it Authorized. For
            // example, [Granted, Denied] gives Denied and [Granted, Granted] gives Authorized. A
            // null or empty array keeps the starting Denied.
            var status = AuthorizationStatus.Denied;

            if (grantResults != null)
            {
                foreach (var value in grantResults)
                {
                    if (value == Android.Content.PM.Permission.Denied)
                    {
                        status = AuthorizationStatus.Denied;
                        break;
                    }

                    status = AuthorizationStatus.Authorized;
                }
            }

            var result = new AuthorizationType(status, authorizationCode);
            AuthorizationChanged?.Invoke(this, result);
        }

        /// <summary>
        /// Unregisters only when this instance registered and the current activity is
        /// permission-aware; the flag is reset in every case, so the next RequestAuthorization
        /// registers again. A pending coordinate source is cancelled so that any awaiter stops
        /// waiting.
        /// </summary>
        public virtual void CleanUp()
        {
            if (_isListenerInitialized &&
                CrossCurrentActivity.Current.Activity is IPermissionAwareActivity activity)
            {
                activity.UnregisterPermissionListener(this);
            }

            _isListenerInitialized = false;
            
            if (_userCoordinatesTaskCompletionSource != null)
            {
                _userCoordinatesTaskCompletionSource.TrySetCanceled();
                _userCoordinatesTaskCompletionSource = null;
            }
        }

        #endregion
    }
}
