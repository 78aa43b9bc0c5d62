/*
 * Runs the sign-in flow. Through a reverse command, the view model asks this activity to open a
 * login URI in Custom Tabs or, if those are unsupported and the user agrees, in the system
 * browser. The browser returns through a deep link, which arrives in OnCreate or OnNewIntent.
 * ExtractCodeFromQuery matches the link against the view model's redirect URIs and runs either
 * token retrieval, with the "code" query parameter, or the forgot-password command.
 * _isSessionStarted is set when a browser opens and cleared when a callback arrives. OnResume
 * reads it, so returning without a callback ends the session. Cleanup drops every reference.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using AndroidX.AppCompat.Widget;
using AndroidX.Browser.CustomTabs;
using DradaDor.Base;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Core.Modules.Authorize;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters.Authorize;
using DradaDor.Droid.Helpers;
using DradaDor.Droid.ViewServices;
using DradaDor.Droid.ViewServices.TabsServiceConnection;
using DradaDor.Localization;
using Xamarin.Essentials;
using Application = Android.App.Application;

namespace DradaDor.Droid.Core.Authorize
{
    /// <summary>
    /// With SingleTask, a callback link reaches the running instance through OnNewIntent instead of
    /// creating a new activity. Both hosts share one filter, and the code tells them apart by
    /// redirect URI.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask, Exported = true)]
    [IntentFilter(new[] { Intent.ActionView },
        Categories = new[] { Intent.CategoryBrowsable, Intent.CategoryDefault },
        DataScheme = "myveltalixglobal",
        DataHosts = new[] { "oauth-callback", "forgot-password" })]
    public class AuthorizeActivity : ModalPresenterActivityBase<AuthorizeViewModel>
    {
        // It is created in OnCreate or lazily on the first login request, and nulled in Cleanup.
        private CustomTabsService _customTabsService;
        // The URI is stored before Initialize, so OnSessionStarted can open it once the service
        // reports it is ready.
        private string _uri;
        // This is true from the browser launch until a callback or Cleanup. OnResume uses it to
        // detect that the user came back without completing login.
        private bool _isSessionStarted;
        private AppCompatImageButton _closeButton;
        private IBrowserFallbackService _browserFallbackService;
        
        protected override int LayoutId => 2131558499;
        protected override int? LoaderAnimationId => 2131362223;

        public AuthorizeActivity()
        {
        }
        
        public AuthorizeActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The theme is applied ahead of base.OnCreate, because Android themes must be set
            // before views are inflated.
            SetTheme(ColorHelper.ThemeId);
            
            base.OnCreate(savedInstanceState);
            
            // This is non-empty when a callback deep link started the activity itself, for example
            // when the browser returns to a process that was not running.
            var data = Intent?.DataString;

            // The ??= keeps an instance that already exists instead of replacing it.
            _customTabsService ??= new CustomTabsService(this);
            
            _browserFallbackService = new AndroidBrowserFallbackService(new AndroidDialogService());
            
            if (!string.IsNullOrEmpty(data))
            {
                ExtractCodeFromQuery(data);
            }
            
            Window?.SetTitle(Strings.Biometrics_Login_Authentication);
        }

        protected override void FindControls()
        {
            base.FindControls();
            
            var toolbar = FindViewById<Toolbar>(2131361877);

            if (toolbar != null)
            {
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(2131362506);
            }
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            
            // Callbacks that arrive while the activity is alive come here because of SingleTask.
            if (!string.IsNullOrEmpty(intent?.DataString))
            {
                ExtractCodeFromQuery(intent.DataString);
            }
        }
        
        protected override void OnResume()
        {
            base.OnResume();
            
            // To simulate browser closed event on Android we need to implement in a different way
            // There is no closed event for CustomTabs and it breaks UI/UX on Android.
            // We are trying to cancel authorization only after leaving this view/activity
            // If we are trying to execute command just after starting tabs we are getting canceled later by OnResume
            if (_isSessionStarted)
            {
                // Don't use Forget to preserve order!
                ViewModel?.AuthorizeSessionEndedAsyncCommand?.ExecuteAsync();
            }
        }
        
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += CloseButtonOnClick;
            }
            
            if (_customTabsService == null)
            {
                return;
            }
            
            _customTabsService.SessionStarted += OnSessionStarted;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            
            if (_closeButton != null)
            {
                _closeButton.Click -= CloseButtonOnClick;
            }
            
            if (_customTabsService == null)
            {
                return;
            }
            
            _customTabsService.SessionStarted -= OnSessionStarted;
        }

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            // This is fire-and-forget so the click handler returns at once, and failures go to the
            // view model's ErrorHandler.
            ViewModel?.AuthorizeSessionEndedAsyncCommand?.ExecuteAsync()
                     ?.FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void OnSessionStarted(object sender, EventArgs e)
        {
            LaunchService();
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();

            if (ViewModel != null)
            {
                // The view model calls back into the view through this command to start login.
                // Setting it to null on unsubscribe removes the view model's delegate to this
                // activity.
                ViewModel.GoToLoginReverseAsyncCommand = Command<string>.ReverseAsync(CallLoginWebViewAsync);
            }
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();

            if (ViewModel != null)
            {
                ViewModel.GoToLoginReverseAsyncCommand = null;
            }
        }

        private void LaunchService()
        {
            // The flag is set before Start, so the OnResume that follows a return from the tab
            // treats the session as open.
            _isSessionStarted = true;
            _customTabsService.Start(_uri);
        }
        
        private async Task CallLoginWebViewAsync(string uri)
        {
            _browserFallbackService ??= new AndroidBrowserFallbackService(new AndroidDialogService());
            
            if (_browserFallbackService.IsCustomTabsSupported())
            {
                _customTabsService ??= new CustomTabsService(this);
                _uri = uri;

                // On the first request, only initialisation happens here. The tab opens later in
                // OnSessionStarted when SessionStarted fires, and after that the launch is direct.
                if (!_customTabsService.IsInitialized)
                {
                    _customTabsService.Initialize();
                }
                else
                {
                    LaunchService();
                }
            }
            else
            {
                // Without Custom Tabs support, the user is asked whether to continue in the
                // browser. Declining ends the session at once.
                var value = await _browserFallbackService.ShowLoginMightNotWorkInBrowserDialogAsync();

                if (value)
                {
                    await Browser.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);

                    // This is set only after OpenAsync returns, so the later OnResume can end the
                    // session if no callback came.
                    _isSessionStarted = true;
                }
                else
                {
                    ViewModel?.AuthorizeSessionEndedAsyncCommand?.ExecuteAsync()
                             ?.FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
                }
            }
        }

        private void ExtractCodeFromQuery(string data)
        {
            if (data == null)
            {
                return;
            }
            
            // The flag is cleared first, so the OnResume that follows the callback does not end
            // the session as if it were cancelled.
            _isSessionStarted = false;
            
            // Both checks run on every link, so a link containing both redirect URIs would run
            // both commands.
            TryExecuteRetrieveToken(data);
            TryExecuteForgotPassword(data);
        }

        private void TryExecuteForgotPassword(string data)
        {
            if (data == null || string.IsNullOrEmpty(ViewModel?.ForgotPasswordRedirectUri))
            {
                return;
            }
            
            if (data.Contains(ViewModel.ForgotPasswordRedirectUri, StringComparison.OrdinalIgnoreCase))
            {
                ViewModel?.ForgotPasswordAsyncCommand?.ExecuteAsync()
                         .FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
            }
        }

        private void TryExecuteRetrieveToken(string data)
        {
            if (data == null || string.IsNullOrEmpty(ViewModel?.AuthenticationRedirectUri))
            {
                return;
            }
            
            // The match is a case-insensitive substring test on the whole link string.
            if (data.Contains(ViewModel.AuthenticationRedirectUri, StringComparison.OrdinalIgnoreCase))
            {
                // A query containing code=abc yields "abc". Without that parameter, null is passed
                // to the command.
                var code = Android.Net.Uri.Parse(data)?.GetQueryParameter("code");
                
                ViewModel?.RetrieveTokenAsyncCommand?.ExecuteAsync(code)
                         .FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
            }
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new AuthorizeParameterReader(intent);
        }

        protected override IParameterWriter GetParameterWriterFor(int requestCode, Intent intent)
        {
            return new AuthorizeResultParameterWriter(intent);
        }
        
        protected override void Cleanup()
        {
            // Fields are reset so a reused instance starts with no pending URI and no open
            // session.
            base.Cleanup();
            
            _uri = null;
            _isSessionStarted = false;
            _customTabsService = null;
            _browserFallbackService = null;
            
            // Disposing releases the managed wrapper around the Java button.
            _closeButton?.Dispose();
            _closeButton = null;
        }
    }
}
