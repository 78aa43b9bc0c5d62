/*
 * Maps app enums to Android drawable resources, either as resource ids or as Drawables resolved
 * through AppCompatResources with a Context. The enums covered are service error kinds, card
 * types, More-menu links, banner categories, transaction states and notification state. Every
 * Drawable method returns null for a null Context before any lookup. Unlisted enum values are
 * handled differently by method: some throw ArgumentOutOfRangeException, some return null or 0,
 * and the card methods fall back to a default image. The class also builds a lowercase country key
 * and loads remote images into an ImageView with Glide.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Widget;
using AndroidX.AppCompat.Content.Res;
using Bumptech.Glide;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Banners;

namespace DradaDor.Droid.Helpers
{
	public static class ImageHelper
	{
		private const string CountryKeyFormat = "Country_{0}";
		public static readonly int LogoResourceId = Resource.Drawable.veltalix_logo_small;

		/// <summary>
		/// Formats the enum name into Country_{0} and lowercases the whole key, so a member named
		/// Spain would give country_spain; Country.None gives null instead of a key.
		/// </summary>
		public static string? GetCountryKey(Country country)
		{
			return country != Country.None ? string.Format(CountryKeyFormat, country).ToLower() : null;
		}

		/// <summary>
		/// Unlike the Drawable overloads, an unlisted kind throws ArgumentOutOfRangeException
		/// instead of returning null. Security, Unknown and Veltalix share one warning icon.
		/// </summary>
		public static int GetServiceErrorKindResourceId(ServiceErrorKind serviceErrorKind)
		{
			return serviceErrorKind switch
			{
				ServiceErrorKind.Connectivity => Resource.Drawable.no_internet_connection,
				ServiceErrorKind.Security => Resource.Drawable.ic_error_warning_filled_1,
				ServiceErrorKind.Maintenance => Resource.Drawable.icon_maintenance,
				ServiceErrorKind.Unknown => Resource.Drawable.ic_error_warning_filled_1,
				ServiceErrorKind.Veltalix => Resource.Drawable.ic_error_warning_filled_1,
				_ => throw new ArgumentOutOfRangeException(nameof(serviceErrorKind), serviceErrorKind, null),
			};
		}

		/// <summary>
		/// Uses the same mapping as GetServiceErrorKindResourceId, but an unlisted kind yields null
		/// instead of throwing, and the id is resolved to a Drawable so vector resources load
		/// through AppCompat.
		/// </summary>
		public static Drawable? GetServiceErrorKindVectorImage(ServiceErrorKind serviceErrorKind, Context? context)
		{
			if (context == null)
				return null;

			// The arms are cast to int? so the switch expression has a nullable type and the
			// discard arm can produce null.
			var resourceId = serviceErrorKind switch
			{
				ServiceErrorKind.Connectivity => (int?)Resource.Drawable.no_internet_connection,
				ServiceErrorKind.Security => (int?)Resource.Drawable.ic_error_warning_filled_1,
				ServiceErrorKind.Maintenance => (int?)Resource.Drawable.icon_maintenance,
				ServiceErrorKind.Unknown => (int?)Resource.Drawable.ic_error_warning_filled_1,
				ServiceErrorKind.Veltalix => (int?)Resource.Drawable.ic_error_warning_filled_1,
				_ => null,
			};

			return resourceId.HasValue ? AppCompatResources.GetDrawable(context, resourceId.Value) : null;
		}

		/// <summary>
		/// Only ActionNotPossible has an image; every other Veltalix error kind gives null.
		/// </summary>
		public static Drawable? GetServiceErrorKindVectorImage(VeltalixServiceErrorKind serviceErrorKind, Context? context)
		{
			if (context == null)
				return null;

			var resourceId = serviceErrorKind switch
			{
				VeltalixServiceErrorKind.ActionNotPossible => (int?)Resource.Drawable.icon_with_warning,
				_ => null,
			};

			return resourceId.HasValue ? AppCompatResources.GetDrawable(context, resourceId.Value) : null;
		}

		/// <summary>
		/// Only Transactions and Settings are handled, and both use the history-list icon. Any
		/// other value throws ArgumentOutOfRangeException, but only after the Context check, so a
		/// null Context returns null first.
		/// </summary>
		public static Drawable? GetOneButtonGoToVectorImage(OneButtonToGoType oneButtonToGo, Context? context)
		{
			if (context == null)
				return null;

			var resourceId = oneButtonToGo switch
			{
				OneButtonToGoType.Transactions => Resource.Drawable.icon_history_list,
				OneButtonToGoType.Settings => Resource.Drawable.icon_history_list,
				_ => throw new ArgumentOutOfRangeException(nameof(oneButtonToGo), oneButtonToGo, null),
			};

			return AppCompatResources.GetDrawable(context, resourceId);
		}

		/// <summary>
		/// Returns an id rather than a Drawable, from a different image set than the vector
		/// methods. The Context is only null-checked, so a null Context gives null even though no
		/// lookup uses it. Unlisted kinds also give null.
		/// </summary>
		public static int? GetServiceErrorKindImageId(ServiceErrorKind serviceErrorKind, Context? context)
		{
			if (context == null)
				return null;

			return serviceErrorKind switch
			{
				ServiceErrorKind.Connectivity => Resource.Drawable.icon_wifi_cover,
				ServiceErrorKind.Security => Resource.Drawable.error_warning_small,
				ServiceErrorKind.Maintenance => Resource.Drawable.icon_construction_time_cover,
				ServiceErrorKind.Unknown => Resource.Drawable.error_warning_small,
				ServiceErrorKind.Veltalix => Resource.Drawable.error_warning_small,
				_ => null,
			};
		}

		/// <summary>
		/// Gives the icon id for each More-menu link; modernUi changes only the Applications,
		/// Reward and Websites icons, and every other link ignores it. OpenWeb and any unlisted
		/// link get 0, which is never a valid Android resource id, so callers can treat it as no
		/// icon.
		/// </summary>
		public static int GetCellImageType(MoreLinkType linkType, bool modernUi = false)
		{
			switch (linkType)
			{
				case MoreLinkType.Applications:
					{
						return modernUi ? Resource.Drawable.icon_setting : Resource.Drawable.icon_applications;
					}
				case MoreLinkType.Help:
					{
						return Resource.Drawable.icon_more_help;
					}
				case MoreLinkType.Help2:
					{
						return Resource.Drawable.icon_more_help_2;
					}
				case MoreLinkType.Legal:
					{
						return Resource.Drawable.icon_more_legal;
					}
				case MoreLinkType.News:
					{
						return Resource.Drawable.icon_news;
					}
				case MoreLinkType.OpenWeb:
					{
						return 0;
					}
				case MoreLinkType.Reward:
					{
						return modernUi ? Resource.Drawable.icon_rewards_2 : Resource.Drawable.icon_more_rewards;
					}
				case MoreLinkType.Settings:
					{
						return Resource.Drawable.icon_more_settings;
					}
				case MoreLinkType.Websites:
					{
						return modernUi ? Resource.Drawable.icon_web : Resource.Drawable.icon_more_websites;
					}
				case MoreLinkType.VAS:
					{
						return Resource.Drawable.icon_more_vas;
					}
				case MoreLinkType.WhiteList:
					{
						return Resource.Drawable.icon_whitelist;
					}
				case MoreLinkType.TransactionHistory:
					{
						return Resource.Drawable.icon_more_tab;
					}
				case MoreLinkType.SDR:
					{
						return Resource.Drawable.icon_sdr;
					}
				case MoreLinkType.ManageBenefits:
					{
						return Resource.Drawable.icon_manage_benefit_usb_cable_card_1;
					}
				case MoreLinkType.BlockCard:
					{
						return Resource.Drawable.icon_block_card;
					}
				case MoreLinkType.MyProfile:
					{
						return Resource.Drawable.icon_your_details;
					}
				default:
					return 0;
			}
		}

		/// <summary>
		/// Several card types share one image through or-patterns. Unlisted types fall back to
		/// default_card_ecologic, the same image as VeltalixLounge and Premium, so every card type
		/// resolves to some resource id once a Context is given.
		/// </summary>
		public static Drawable? GetCardTypeImage(CardTypes cardType, Context? context)
		{
			if (context == null)
				return null;

			var resourceId = cardType switch
			{
				CardTypes.TicketUnique or
				CardTypes.TicketUniqueCard => Resource.Drawable.card_ticket_unique,
				CardTypes.EdenPlusCard or
				CardTypes.SharepassCard or
				CardTypes.ExpenseCard => Resource.Drawable.eden_plus_card,
				CardTypes.Travel or
				CardTypes.AC or
				CardTypes.HB or
				CardTypes.VeltalixDigital => Resource.Drawable.veltalix_card,
				CardTypes.EcocheqEmployed => Resource.Drawable.employedcard,
				CardTypes.EcocheqSelfEmployed => Resource.Drawable.self_employedcard,
				CardTypes.EcoCTCardholder => Resource.Drawable.nwcard,
				CardTypes.EcocheqMotability => Resource.Drawable.mobilitycard,
				CardTypes.UpChileCard => Resource.Drawable.up_chile_card,
				CardTypes.AccountCard => Resource.Drawable.blue_card,
				CardTypes.VeltalixGift => Resource.Drawable.eden_card_ecologic,
				CardTypes.VeltalixLunch => Resource.Drawable.lunch_card_ecologic,
				CardTypes.VeltalixHybrid => Resource.Drawable.veltalix_hybrid,
				CardTypes.EcocheqNetWorkingCard => Resource.Drawable.networking_card,
				CardTypes.TicketRestaurantMultiserviceCard => Resource.Drawable.multiservice_card,
				CardTypes.CommissionWorkerCard => Resource.Drawable.commission_card,
				CardTypes.MealpassCard or
				CardTypes.MealpassPrepaidCard => Resource.Drawable.mealpass_card,
				CardTypes.UpFrance or
				CardTypes.UpAvantagesFrance => Resource.Drawable.card_up_france,
				CardTypes.TicketCompleat or
				CardTypes.TicketCompleatMultiDevice => Resource.Drawable.card_ticket_compleat,
				CardTypes.VeltalixLounge or
				CardTypes.Premium => Resource.Drawable.default_card_ecologic,
				_ => Resource.Drawable.default_card_ecologic,
			};

			return AppCompatResources.GetDrawable(context, resourceId);
		}

		/// <summary>
		/// Only the TicketUnique pair and the EdenPlus, Sharepass and Expense group get their own
		/// universe image; every other card type gets default_card_image.
		/// </summary>
		public static Drawable? GetUniverseImage(CardTypes cardType, Context? context)
		{
			if (context == null)
				return null;

			var resourceId = cardType switch
			{
				CardTypes.TicketUnique or
				CardTypes.TicketUniqueCard => Resource.Drawable.universe_ticket_unique,
				CardTypes.EdenPlusCard or
				CardTypes.SharepassCard or
				CardTypes.ExpenseCard => Resource.Drawable.card_eden_plus,
				_ => Resource.Drawable.default_card_image,
			};

			return AppCompatResources.GetDrawable(context, resourceId);
		}

		/// <summary>
		/// Six banner categories have an icon; any other category returns null, so callers must
		/// handle a missing icon as well as a null Context.
		/// </summary>
		public static Drawable? GetPromotionIcon(BannerSectionCategory bannerSectionCategory, Context? context)
		{
			if (context == null)
				return null;

			var resourceId = bannerSectionCategory switch
			{
				BannerSectionCategory.Broadband => (int?)Resource.Drawable.icon_broadband_low1,
				BannerSectionCategory.Electricity => (int?)Resource.Drawable.icon_electricity_low,
				BannerSectionCategory.Financial => (int?)Resource.Drawable.icon_financial_low,
				BannerSectionCategory.Gas => (int?)Resource.Drawable.icon_gas_low,
				BannerSectionCategory.Insurance => (int?)Resource.Drawable.icon_insurance_low,
				BannerSectionCategory.Mobile => (int?)Resource.Drawable.icon_mobile_low,
				_ => null,
			};

			return resourceId.HasValue ? AppCompatResources.GetDrawable(context, resourceId.Value) : null;
		}

		/// <summary>
		/// Completed and Failed have their own icons; every other display kind shows the down
		/// arrow.
		/// </summary>
		public static Drawable? GetStatusIcon(TransactionDisplayKind displayKind, Context? context)
		{
			if (context == null)
				return null;

			var resourceId = displayKind switch
			{
				TransactionDisplayKind.Completed => Resource.Drawable.icon_arrow_up,
				TransactionDisplayKind.Failed => Resource.Drawable.icon_loading,
				_ => Resource.Drawable.icon_arrow_down
			};

			return AppCompatResources.GetDrawable(context, resourceId);
		}

		/// <summary>
		/// Needs no Context because it returns only the resource id.
		/// </summary>
		public static int GetNotificationsIcon(bool isUnreadInboxNotification)
		{
			return isUnreadInboxNotification ? Resource.Drawable.icon_notifications_unread : Resource.Drawable.icon_notifications_read;
		}

		/// <summary>
		/// Glide loads the URL into the view asynchronously, scaled with FitCenter; the placeholder
		/// drawable shows while the request runs, and the error drawable shows if loading fails.
		/// </summary>
		public static void GetImageFromUrl(ImageView? imageview, string? url, Context? context)
		{
			var requestOptions = new Bumptech.Glide.Request.RequestOptions()
										.FitCenter()
										.Placeholder(Resource.Drawable.veltalix_small_logo)
										.Error(Resource.Drawable.no_covers_default_image);

			Glide.With(context).Load(url).Apply(requestOptions).Into(imageview!);
		}
	}
}
