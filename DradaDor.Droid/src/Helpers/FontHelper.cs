/*
 * Loads the bundled Ubuntu medium and regular font resources as Typeface objects through
 * ResourcesCompat; each call needs a Context to resolve the resource.
 */
using Android.Content;
using Android.Graphics;
using AndroidX.Core.Content.Resources;

namespace DradaDor.Droid.Helpers
{
	public static class FontHelper
	{
		public static Typeface UbuntuMedium(Context context)
		{
			return ResourcesCompat.GetFont(context, Resource.Font.ubuntu_medium);
		}

		public static Typeface UbuntuRegular(Context context)
		{
			return ResourcesCompat.GetFont(context, Resource.Font.ubuntu_regular);
		}
	}
}
