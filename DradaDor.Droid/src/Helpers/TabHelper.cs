/*
 * Extension methods that map each MainPageTab to its localized title, its inactive icon and its
 * navigation item id for the tab bar. The three switches list the same nine tabs, so a new tab
 * needs a case in each. A tab missing from a switch gets an empty title, or 0 for its icon and id.
 */
using DradaDor.Localization;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Helpers
{
	public static class TabHelper
	{
		/// <summary>
		/// Profile is the one tab whose string key does not follow its enum name; it reads the
		/// account-menu title.
		/// </summary>
		public static string GetTabTitle(this MainPageTab tab)
		{
			switch (tab)
			{
				case MainPageTab.Home:
					return Strings.TabBarItem_Home_Title;
				case MainPageTab.Cards:
					return Strings.TabBarItem_Cards_Title;
				case MainPageTab.Discover:
					return Strings.TabBarItem_Discover_Title;
				case MainPageTab.More:
					return Strings.TabBarItem_More_Title;
				case MainPageTab.Deals:
					return Strings.TabBarItem_Deals_Title;
				case MainPageTab.News:
					return Strings.TabBarItem_News_Title;
				case MainPageTab.Outlets:
					return Strings.TabBarItem_Outlets_Title;
				case MainPageTab.VeltalixBenefits:
					return Strings.TabBarItem_VeltalixBenefits_Title;
				case MainPageTab.Profile:
					return Strings.TabBarItem_AccountMenu_Title;
				// Unlisted tabs get an empty string rather than null, so callers can set it as a
				// title without a null check.
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Returns the inactive-state drawable for each tab. VeltalixBenefits shares the Deals icon,
		/// and 0 means no icon.
		/// </summary>
		public static int GetTabIcon(this MainPageTab tab)
		{
			switch (tab)
			{
				case MainPageTab.Home:
					return Resource.Drawable.icon_tab_home_inactive;
				case MainPageTab.Cards:
					return Resource.Drawable.icon_tab_card_inactive_3;
				case MainPageTab.Discover:
					return Resource.Drawable.icon_tab_discover_icon_not_active_new;
				case MainPageTab.More:
					return Resource.Drawable.icon_more_tab_inactive;
				case MainPageTab.Deals:
					return Resource.Drawable.icon_tab_deals_inactive;
				case MainPageTab.News:
					return Resource.Drawable.icon_news_live_chat;
				case MainPageTab.Outlets:
					return Resource.Drawable.icon_tab_outlets_inactive;
				case MainPageTab.VeltalixBenefits:
					return Resource.Drawable.icon_tab_deals_inactive;
				case MainPageTab.Profile:
					return Resource.Drawable.account_menu;
				default:
					return 0;
			}
		}

		/// <summary>
		/// Returns the Resource.Id of each tab's navigation item, with Profile mapped to the
		/// account item. The 0 for unlisted tabs is never a generated resource id, so callers can
		/// test for it.
		/// </summary>
		public static int GetTabId(this MainPageTab tab)
		{
			switch (tab)
			{
				case MainPageTab.Home:
					return Resource.Id.navigation_item_home;
				case MainPageTab.Cards:
					return Resource.Id.navigation_item_card;
				case MainPageTab.Discover:
					return Resource.Id.navigation_item_discover;
				case MainPageTab.More:
					return Resource.Id.navigation_item_more;
				case MainPageTab.Deals:
					return Resource.Id.navigation_item_deals;
				case MainPageTab.News:
					return Resource.Id.navigation_item_news;
				case MainPageTab.Outlets:
					return Resource.Id.navigation_item_outlets;
				case MainPageTab.VeltalixBenefits:
					return Resource.Id.navigation_item_veltalix_benefits;
				case MainPageTab.Profile:
					return Resource.Id.navigation_item_account;
				default:
					return 0;
			}
		}
	}
}
