/*
 * Clears WebView state and applies the app's night mode to web content. ClearAll first removes all
 * cookies from the process-wide CookieManager, then clears the given view's cache, back history
 * and form data.
 */
using Android.App;
using Android.Content;
using Android.Webkit;
using AndroidX.WebKit;

namespace DradaDor.Droid.Helpers
{
	public static class WebViewHelper
	{
		private const string WebViewDatabaseFile = "webview.db";
		private const string WebViewCacheDatabaseFile = "webviewCache.db";

		private static void ForceClearDatabase()
		{
			Application.Context.DeleteDatabase(WebViewDatabaseFile);
			Application.Context.DeleteDatabase(WebViewCacheDatabaseFile);
		}

		private static void ClearCookies()
		{
			CookieManager.Instance.RemoveAllCookies(null);
			CookieManager.Instance.Flush();

			// HasCookies is checked after removal and flush; if any cookie is still reported, the
			// two WebView database files named above are deleted through the application context.
			if (CookieManager.Instance.HasCookies)
				ForceClearDatabase();
		}

		private static void ClearCacheAndHistory(WebView webView)
		{
			webView.ClearCache(true);
			webView.ClearHistory();
			webView.ClearFormData();
		}

		public static void EnableDarkMode(this WebView webView, Context context)
		{
			if (!WebViewFeature.IsFeatureSupported(WebViewFeature.ForceDark))
				return;

			// Only the night bits of the UI mode are tested: night on forces dark web content, and
			// every other value turns it off. A WebView without ForceDark support is left
			// unchanged.
			var currentNightMode = context.Resources.Configuration.UiMode & Android.Content.Res.UiMode.NightMask;
			switch (currentNightMode)
			{
				case Android.Content.Res.UiMode.NightYes:
					WebSettingsCompat.SetForceDark(webView.Settings, WebSettingsCompat.ForceDarkOn);
					break;
				default:
					WebSettingsCompat.SetForceDark(webView.Settings, WebSettingsCompat.ForceDarkOff);
					break;
			}
		}

		public static void ClearAll(this WebView webView)
		{
			ClearCookies();
			ClearCacheAndHistory(webView);
		}
	}
}
