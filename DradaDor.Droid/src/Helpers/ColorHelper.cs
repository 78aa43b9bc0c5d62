/*
 * Maps list positions, color enum values, transaction states and card types to Android color ints
 * and drawables from the app's resources, each lookup resolved through ContextCompat against the
 * supplied Context. The three position-based methods cycle through four entries by taking the
 * position modulo 4, so neighbouring items in a list get different backgrounds and the pattern
 * repeats every fourth item. The transaction methods combine a display kind with a movement type,
 * and the card-type methods group several card types onto shared color resources. Every method is
 * static and keeps no state, so calls can come in any order with any Context that can resolve
 * resources.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using AndroidX.Core.Content;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Helpers
{
    public static class ColorHelper
    {
        // APP theme, just a random theme as it's not being used in the app by the moment
        public static readonly int ThemeId = Resource.Style.ThemeApp;

        /// <summary>
        /// Returns the rounded-corner card background for a list position; the position is reduced
        /// modulo 4, so position 6 gives 2 and the orange background, and position 9 gives 1 and
        /// the brown one.
        /// </summary>
        public static Drawable GetCardColorWithCornersFromPosition(int position, Context context)
        {
            // C# keeps the sign of the dividend, so a negative position such as -3 yields -3 and
            // reaches the default branch rather than one of the four cycle entries.
            var uiColorPosition = position % 4;
            switch (uiColorPosition)
            {
                case 0:
                    return ContextCompat.GetDrawable(context, Resource.Drawable.walletcard_background_blue_light);
                case 1:
                    return ContextCompat.GetDrawable(context, Resource.Drawable.walletcard_background_brown_light);
                case 2:
                    return ContextCompat.GetDrawable(context, Resource.Drawable.walletcard_background_orange_light);
                case 3:
                    return ContextCompat.GetDrawable(context, Resource.Drawable.walletcard_background_veltalix);
                default:
                    return ContextCompat.GetDrawable(context, Resource.Drawable.back_card_background_blue);
            }
        }

        /// <summary>
        /// Same four-step cycle as GetCardColorWithCornersFromPosition but with the info-panel
        /// backgrounds, so passing the same position to both methods gives entries at the same
        /// cycle index; negative positions again fall to the default drawable.
        /// </summary>
        public static Drawable GetCardInfoColorWithCornersFromPosition(int position, Context context)
        {
            var uiColorPosition = position % 4;
            switch (uiColorPosition)
            {
                case 0:
                    return ContextCompat.GetDrawable(context, Resource.Drawable.walletcard_info_background_blue_light);
                case 1:
                    return ContextCompat.GetDrawable(context, Resource.Drawable.walletcard_info_background_brown_light);
                case 2:
                    return ContextCompat.GetDrawable(context, Resource.Drawable.walletcard_info_background_orange_light);
                case 3:
                    return ContextCompat.GetDrawable(context, Resource.Drawable.walletcard_info_background_veltalix);
                default:
                    return ContextCompat.GetDrawable(context, Resource.Drawable.back_card_background_blue);
            }
        }

        /// <summary>
        /// Resolves the solid color of the same position cycle as a packed ARGB int and wraps it in
        /// an Android Color; negative positions get the default wallet background color.
        /// </summary>
        public static Color GetCardColorFromPosition(int position, Context context)
        {
            var uiColorPosition = position % 4;
            int cardColor;

            switch (uiColorPosition)
            {
                case 0:
                    cardColor = ContextCompat.GetColor(context, Resource.Color.color_card_light_blue_velvet);
                    break;
                case 1:
                    cardColor = ContextCompat.GetColor(context, Resource.Color.color_card_brown_velvet);
                    break;
                case 2:
                    cardColor = ContextCompat.GetColor(context, Resource.Color.color_card_orange_velvet);
                    break;
                case 3:
                    cardColor = ContextCompat.GetColor(context, Resource.Color.color_card_veltalix_velvet);
                    break;
                default:
                    cardColor = ContextCompat.GetColor(context, Resource.Color.wallet_card_default_background);
                    break;
            }

            return new Color(cardColor);
        }

        /// <summary>
        /// Shared by the card-type and UiColor lookups below; resourceId must be a color resource
        /// id, as it goes straight to ContextCompat.GetColor.
        /// </summary>
        public static Color GetColorFromResourceId(Context context, int resourceId)
        {
            return new Color(ContextCompat.GetColor(context, resourceId));
        }

        /// <summary>
        /// Maps a Colors value to a gradient drawable; any value without a case gets the empty
        /// gradient.
        /// </summary>
        public static Drawable GetColorToDrawable(Colors color, Context context)
        {
            switch (color)
            {
                case Colors.Blue:
                    return ContextCompat.GetDrawable(context, Resource.Drawable.gradient_blue_arguments);
                case Colors.Orange:
                    return ContextCompat.GetDrawable(context, Resource.Drawable.gradient_orange_arguments);
                case Colors.Violet:
                    return ContextCompat.GetDrawable(context, Resource.Drawable.gradient_violet_arguments);
                case Colors.Yellow:
                    return ContextCompat.GetDrawable(context, Resource.Drawable.gradient_yellow_arguments);
                case Colors.Green:
                    // Green returns the same info-panel drawable that
                    // GetCardInfoColorWithCornersFromPosition uses for cycle index 3, not a
                    // gradient resource.
                    return ContextCompat.GetDrawable(context, Resource.Drawable.walletcard_info_background_veltalix);
                default:
                    return ContextCompat.GetDrawable(context, Resource.Drawable.gradient_empty_arguments);
            }
        }

        /// <summary>
        /// Chooses the text color of a transaction amount: a pending transaction is gray whatever
        /// its movement type, otherwise negative amounts use the black font color and positive or
        /// neutral ones the primary color.
        /// </summary>
        public static Color GetTransactionAmountColor(TransactionDisplayKind transactionDisplayKind,
            MovementType movementType, Context context)
        {
            // Stays null when movementType matches none of the three cases, which the return below
            // turns into Color.Black.
            int? colorNumber = null;

            if (transactionDisplayKind == TransactionDisplayKind.Pending)
                colorNumber = ContextCompat.GetColor(context, Resource.Color.movement_gray);
            else
                switch (movementType)
                {
                    case MovementType.Negative:
                        colorNumber = ContextCompat.GetColor(context, Resource.Color.color_font_black);
                        break;
                    case MovementType.Positive:
                        colorNumber = ContextCompat.GetColor(context, Resource.Color.color_primary);
                        break;
                    case MovementType.Neutral:
                        colorNumber = ContextCompat.GetColor(context, Resource.Color.color_primary);
                        break;
                }

            return colorNumber == null ? Color.Black : new Color((int) colorNumber);
        }

        /// <summary>
        /// Colors a status label by display kind alone: pending is gray, rejected is black, and
        /// every other kind uses the primary color.
        /// </summary>
        public static Color GetTransactionStatusColor(TransactionDisplayKind transactionDisplayKind,
            Context context)
        {
            switch (transactionDisplayKind)
            {
                case TransactionDisplayKind.Pending:
                    return new Color(ContextCompat.GetColor(context, Resource.Color.movement_gray));
                case TransactionDisplayKind.Rejected:
                    return new Color(ContextCompat.GetColor(context, Resource.Color.color_font_black));
                default:
                    return new Color(ContextCompat.GetColor(context, Resource.Color.color_primary));
            }
        }

        /// <summary>
        /// Each listed movement type resolves to the same transaction_rejected color; only a
        /// movement type outside the three cases leaves colorNumber null and yields Color.White.
        /// </summary>
        public static Color GetTransactionStatusColorForBackground(MovementType movement, Context context)
        {
            int? colorNumber = null;
            switch (movement)
            {
                case MovementType.Negative:
                    colorNumber = ContextCompat.GetColor(context, Resource.Color.transaction_rejected);
                    break;
                case MovementType.Positive:
                    colorNumber = ContextCompat.GetColor(context, Resource.Color.transaction_rejected);
                    break;
                case MovementType.Neutral:
                    colorNumber = ContextCompat.GetColor(context, Resource.Color.transaction_rejected);
                    break;
            }

            return colorNumber == null ? Color.White : new Color((int) colorNumber);
        }

        /// <summary>
        /// Groups card types onto shared color resources: two types share the menu color, three the
        /// sodexo color, four the cheques color, MultiCard has its own, and any other type gets the
        /// veltalix color.
        /// </summary>
        public static Color GetCardTypeColor(CardTypes cardType, Context context)
        {
            switch (cardType)
            {
                case CardTypes.MenuCard:
                case CardTypes.MedellinCard:
                    return GetColorFromResourceId(context, Resource.Color.menu_card_type_color);
                case CardTypes.SodexoCard:
                case CardTypes.ChoiceCard:
                case CardTypes.SueldoCard:
                    return GetColorFromResourceId(context, Resource.Color.color_sodexo_card);
                case CardTypes.CheqEntradaCard:
                case CardTypes.CheqComidaCard:
                case CardTypes.CheqRestaurantCard:
                case CardTypes.CheqCombustibleCard:
                    return GetColorFromResourceId(context, Resource.Color.color_cheques_card);
                case CardTypes.MultiCard:
                    return GetColorFromResourceId(context, Resource.Color.color_multi_card);
                default:
                    return GetColorFromResourceId(context, Resource.Color.color_veltalix_card);
            }
        }

        /// <summary>
        /// Undertone counterpart of GetCardTypeColor with the same groups, except that MultiCard
        /// has no case here and so takes the default veltalix undertone along with any other
        /// unlisted type.
        /// </summary>
        public static Color GetCardTypeUndertoneColor(CardTypes cardType, Context context)
        {
            switch (cardType)
            {
                case CardTypes.MenuCard:
                case CardTypes.MedellinCard:
                    return GetColorFromResourceId(context, Resource.Color.menu_card_type_undertone_color);
                case CardTypes.SodexoCard:
                case CardTypes.ChoiceCard:
                case CardTypes.SueldoCard:
                    return GetColorFromResourceId(context, Resource.Color.color_sodexo_card_undertone);
                case CardTypes.CheqEntradaCard:
                case CardTypes.CheqComidaCard:
                case CardTypes.CheqRestaurantCard:
                case CardTypes.CheqCombustibleCard:
                    return GetColorFromResourceId(context, Resource.Color.color_cheques_card_undertone);
                default:
                    return GetColorFromResourceId(context, Resource.Color.color_veltalix_card_undertone);
            }
        }

        /// <summary>
        /// Extension on UiColor, called as color.GetResourceColor(context); Transparent, Orange and
        /// White have their own resources, while Blue, Yellow, Green, Purple, Turquoise and any
        /// unlisted value all resolve to the primary color.
        /// </summary>
        public static Color GetResourceColor(this UiColor color, Context context)
        {
            switch (color)
            {
                case UiColor.Transparent:
                    return GetColorFromResourceId(context, Resource.Color.transparent);
                case UiColor.Orange:
                    return GetColorFromResourceId(context, Resource.Color.wallet_card_default_background);
                case UiColor.Blue:
                    return GetColorFromResourceId(context, Resource.Color.color_primary);
                case UiColor.Yellow:
                    return GetColorFromResourceId(context, Resource.Color.color_primary);
                case UiColor.Green:
                    return GetColorFromResourceId(context, Resource.Color.color_primary);
                case UiColor.Purple:
                    return GetColorFromResourceId(context, Resource.Color.color_primary);
                case UiColor.Turquoise:
                    return GetColorFromResourceId(context, Resource.Color.color_primary);
                case UiColor.White:
                    return GetColorFromResourceId(context, Resource.Color.color_white);
                default:
                    return GetColorFromResourceId(context, Resource.Color.color_primary);
            }
        }
    }
}
