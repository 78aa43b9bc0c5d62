/*
 * Hides or shows the soft keyboard through the system InputMethodManager. Hiding uses the window
 * token of the activity's focused view and does nothing when nothing has focus. Showing only asks
 * for the keyboard when the given view already holds focus.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;

namespace DradaDor.Droid.Helpers
{
	public static class KeyboardHelper
	{
		public static void HideSoftKeyboard(Activity activity)
		{
			if (activity?.CurrentFocus == null)
				return;

			var inputMethodManager = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
			inputMethodManager.HideSoftInputFromWindow(activity.CurrentFocus.WindowToken, HideSoftInputFlags.None);
		}

		public static void ShowSoftKeyboard(Activity activity, View view)
		{
			if (!view.HasFocus)
				return;

			var inputMethodManager = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
			inputMethodManager.ShowSoftInput(view, ShowFlags.Implicit);
		}
	}
}
