/*
 * Shows a chosen country on a selection button. SetData loads the country's flag and localized
 * name into the views inherited from CustomSelectionButton, sets the modify and select labels,
 * then shows the image and sets item visibility. Each view is written only when it is non-null.
 * The flag is skipped when no matching mipmap resource exists, so the previous image stays in
 * place.
 */
using System;
using Android.Content;
using Android.Util;
using DradaDor.Base.Services.Countries;
using DradaDor.Droid.Controls;
using DradaDor.Localization;
namespace DradaDor.Droid.Controls
{
    public class CountrySelectionButton : CustomSelectionButton
    {
        private const string MipmapDefaultPath = "mipmap";
        private const string FlagImageNamePrefix = "Country_";

        public CountrySelectionButton(Context context) : base(context)
        {
        }

        public CountrySelectionButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected CountrySelectionButton(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public CountrySelectionButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public CountrySelectionButton(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        public void SetData(Country country, bool isCountryDetected = true)
        {
            // The image name is lowercased in full: with the prefix "Country_" and a country whose
            // ToString gives "Spain", the name is "country_spain".
            var flagImageName = string.Concat(FlagImageNamePrefix.ToLower(), country.ToString().ToLower());
            // GetIdentifier returns 0 when this package has no mipmap of that name, and the check
            // below uses that 0 to skip the image.
            var flagResourceId = Context.Resources.GetIdentifier(flagImageName, MipmapDefaultPath, Context.PackageName);
            if (SelectedItemImageView != null && flagResourceId != 0)
            {
                SelectedItemImageView.SetImageResource(flagResourceId);
            }

            if (SelectedItemTextView != null)
            {
                // Unlike the image name, this key keeps its case, for example "Country_Spain";
                // ResourceManager.GetString returns null for a missing key.
                SelectedItemTextView.Text = Strings.ResourceManager.GetString(FlagImageNamePrefix + country);
            }

            if (ModifyTextView != null)
            {
                ModifyTextView.Text = Strings.IntroductivePage_Button_Modify;
            }

            if (SelectTextView != null)
            {
                SelectTextView.Text = Strings.CountryProvider_Button_SelectCountry;
            }
            SetImageVisible(true);
            SetItemsVisibility(isCountryDetected);
        }
    }
}
