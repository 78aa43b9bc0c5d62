using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using DradaDor.Core.Helpers;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Helpers
{
    /// <summary>
    /// The helpers in the form the views call them, on the value they act on: each is the helper
    /// of that name.
    /// </summary>
    public static class HelperExtensions
    {
        public static SpannableStringBuilder GetBalanceAmountStyle(this IBalanceDisplayInformation cellViewModel)
            => StyleHelper.GetBalanceAmountStyle(cellViewModel);

        public static SpannableStringBuilder GetUbuntuSmallBalanceAmountStyle(this IBalanceDisplayInformation cellViewModel)
            => StyleHelper.GetUbuntuSmallBalanceAmountStyle(cellViewModel);

        public static Drawable GetColorToDrawable(this Colors color, Context context)
            => ColorHelper.GetColorToDrawable(color, context);

        public static Color GetTransactionStatusColorForBackground(this MovementType movement, Context context)
            => ColorHelper.GetTransactionStatusColorForBackground(movement, context);

        public static Typeface UbuntuMedium(this Context context)
            => FontHelper.UbuntuMedium(context);

        public static void HideSoftKeyboard(this Activity activity)
            => KeyboardHelper.HideSoftKeyboard(activity);
    }
}
