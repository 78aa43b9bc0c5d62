/*
 * Binds to a Custom Tabs provider service and opens URLs in custom tabs through the resulting
 * session. The constructor picks the provider package, defaulting to Chrome unless ContextHelper
 * reports a Custom Tabs package. Initialize first checks that some browser can handle links,
 * showing an error dialog if none can, and then requests the bind. When the service connects, the
 * client is warmed up, a session is created, and SessionStarted fires. Start is meant to follow
 * that event: before it, or after a disconnect, _session is null and the intent is built without a
 * session.
 */
using System;
using System.Linq;
using Android.Content;
using Android.OS;
using AndroidX.Browser.CustomTabs;
using DradaDor.Base.Utilities;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using Xamarin.Essentials;

namespace DradaDor.Droid.ViewServices.TabsServiceConnection
{
    public class CustomTabsService : CustomTabsServiceConnection
    {
        #region Fields

        /// <summary>
        /// Provider package to bind to; it is fixed once the constructor finishes.
        /// </summary>
        private readonly string _componentName;
        private CustomTabsSession _session;
        private Context _context;

        public event EventHandler SessionStarted;

        #endregion

        #region Public Properties

		/// <summary>
		/// True from the bind request until OnServiceDisconnected; it decides whether Initialize
		/// binds again and whether a disconnect unbinds.
		/// </summary>
		public bool IsInitialized { get; private set; } = false;

        #endregion

        #region ctor

        public CustomTabsService(Context context)
        {
            _componentName = "com.android.chrome";
	        _context = context;

			var packageList = ContextHelper.GetCustomTabsPackages(context);

			// The first entry with a non-null package name wins, and an empty list keeps the
			// Chrome default.
			foreach(var info in packageList)
			{
				if (info?.ActivityInfo?.PackageName != null)
				{
					_componentName = info.ActivityInfo.PackageName;
					break;
				}
			}
        }

        #endregion

        #region Public Methods

		public void Initialize()
		{
			if (IsInitialized)
				return;

			// With no browser available, a dialog is shown and nothing is bound, so IsInitialized
			// stays false and a later call retries.
			bool hasFallback = CheckFallbackAndShowError();
			if (!hasFallback)
				return;

			CustomTabsClient.BindCustomTabsService(_context, _componentName, this);
			IsInitialized = true;
		}


		private CustomTabsSession CreateSession(CustomTabsClient client)
		{
			if (client == null)
				throw new ArgumentNullException(nameof(client));

			// Warmup is given 0 as its flags argument.
			client.Warmup(0);
			return client.NewSession(OnNavigated);
		}

		private CustomTabsIntent CreateIntent(CustomTabsSession session) => new CustomTabsIntent.Builder(session).Build();

		/// <summary>
		/// Receives session navigation events; every case currently does nothing.
		/// </summary>
		void OnNavigated(int navigationEvent, Bundle extras)
		{
			switch (navigationEvent)
			{
				//Called when the navigation finishes in failure.
				case CustomTabsCallback.NavigationFailed:
					break;

				//Called when the navigation begins.
				case CustomTabsCallback.NavigationStarted:
					break;

				//Called when the user has aborted the navigation.
				case CustomTabsCallback.NavigationAborted:
					break;

				//Called when the navigation finishes successfully.
				case CustomTabsCallback.NavigationFinished:
					break;

				//Sent when the tab has become visible to the user.
				case CustomTabsCallback.TabShown:
					break;

				//Sent when the tab has been hidden from the user.
				case CustomTabsCallback.TabHidden:
					break;
			}
		}

        #endregion

        #region CustomTabsServiceConnection

        public override void OnCustomTabsServiceConnected(ComponentName name, CustomTabsClient client)
        {
            _session = CreateSession(client);
            // Raised only after _session is assigned, so handlers can call Start right away.
            SessionStarted?.Invoke(this, EventArgs.Empty);
        }

        public void Start(string uri)
        {
			bool hasFallback = CheckFallbackAndShowError();
			if (!hasFallback)
				return;

			var intent = CreateIntent(_session);
            intent?.LaunchUrl(_context, Android.Net.Uri.Parse(uri));
        }

		private bool CheckFallbackAndShowError()
		{
			// A null context counts as having no browser.
			bool hasFallback = _context?.HasBrowserHandlerIntents() ?? false;
			if (!hasFallback)
			{
				var dialogService = new AndroidDialogService();
				// The dialog is not awaited, so the caller gets false at once while the dialog
				// stays up until the user dismisses it.
				dialogService.ShowAsync(Strings.No_Browser_Installed, Strings.To_Continue_Set_Default_Browser,
					Strings.DialogService_ButtonError_Ok, System.Threading.CancellationToken.None).FireAndForgetSafeAsync();
			}

            return hasFallback;
        }

		public override void OnServiceDisconnected(ComponentName name)
        {
            // Unbinds only when a bind was requested through Initialize; the flag and session are
            // then reset so Initialize can bind again.
            if (IsInitialized)
                _context?.UnbindService(this);

            IsInitialized = false;

			_session = null;
		}

		protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                // Drops the context and session references, so Start and the browser check do
                // nothing after disposal.
                _context = null;
                _session = null;
            }

			base.Dispose(disposing);
		}

		#endregion
	}
}
