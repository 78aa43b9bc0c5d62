/*
 * Finds the first visible fragment in the current activity's support fragment manager, or null
 * when none is visible; the current activity must be an ActivityBase or the cast throws.
 */
using System.Linq;
using AndroidX.Fragment.App;
using DradaDor.Droid.Base;
using Plugin.CurrentActivity;

namespace DradaDor.Droid.Helpers
{
	public static class FragmentHelper
	{
		public static Fragment? GetCurrentFragment()
		{
			var fragmentManager = ((ActivityBase)CrossCurrentActivity.Current.Activity).SupportFragmentManager;
			var fragments = fragmentManager.Fragments;

			return fragments.FirstOrDefault(x => x.IsVisible);
		}
	}
}
