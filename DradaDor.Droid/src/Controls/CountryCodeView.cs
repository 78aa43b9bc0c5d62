using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Services.Countries;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// The country calling code in front of a phone number: the country's flag and its prefix, with
    /// an arrow while the prefix can be changed (a tap on the view then lets the user pick another
    /// country). Its parts come from a layout, compound_country_code_view unless the screen sets
    /// another.
    /// </summary>
    public class CountryCodeView : LinearLayout
    {
        private const string MipMapFolderName = "mipmap";

        private ImageView _flagImageView;
        private TextView _prefixTextView;
        private ImageView _arrowImageView;

        protected CountryCodeView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public CountryCodeView(Context context)
            : base(context)
        {
            Initialize();
        }

        public CountryCodeView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public CountryCodeView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        private void Initialize()
        {
            Clickable = true;
            SetLayoutResource(Resource.Layout.compound_country_code_view);
        }

        /// <summary>
        /// Builds the view's parts from the layout; what was shown before is cleared.
        /// </summary>
        public void SetLayoutResource(int layoutResourceId)
        {
            RemoveAllViews();
            LayoutInflater.From(Context).Inflate(layoutResourceId, this, true);

            _flagImageView = FindViewById<ImageView>(Resource.Id.country_code_flag_image);
            _prefixTextView = FindViewById<TextView>(Resource.Id.country_code_prefix_text);
            _arrowImageView = FindViewById<ImageView>(Resource.Id.country_code_arrow_image);
        }

        public void SetDisplayableComponents(bool isEditable, string prefixNumber, Country country)
        {
            if (_prefixTextView != null)
                _prefixTextView.Text = prefixNumber;

            if (_flagImageView != null)
            {
                // The flag is found by name in the mipmap folder; no country or an unknown name
                // gives id 0 and no image.
                var countryKey = ImageHelper.GetCountryKey(country);
                var imageResId = countryKey is null ? 0 : Resources.GetIdentifier(countryKey, MipMapFolderName, Context.PackageName);
                _flagImageView.SetImageResource(imageResId);
                _flagImageView.Visibility = imageResId == 0 ? ViewStates.Gone : ViewStates.Visible;
            }

            if (_arrowImageView != null)
                _arrowImageView.Visibility = isEditable ? ViewStates.Visible : ViewStates.Gone;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _flagImageView = null;
                _prefixTextView = null;
                _arrowImageView = null;
            }

            base.Dispose(disposing);
        }
    }
}
