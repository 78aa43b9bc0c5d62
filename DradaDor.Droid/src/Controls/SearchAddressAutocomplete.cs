/*
 * A LinearLayout-based control that inflates its own layout into itself, keeps references to a
 * text view and two image views found by id, and exposes setters for the text and both icons. Each
 * public constructor runs the same inflate-then-find sequence. Every setter tolerates a missing
 * view, and disposing releases the child view wrappers and clears the fields.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DradaDor.Droid.Controls
{
    public class SearchAddressAutocomplete : LinearLayout
    {
        private int LayoutId => Resource.Layout.custom_search_address_autocomplete;

        private RelativeLayout _fieldRelativeLayout;
        private TextView _searchAddressTextView;
        private ImageView _imageGoogleLogo;
        private ImageView _searchLogo;

        /// <summary>
        /// Unlike the other constructors, this one does not call Initialize, so all view fields
        /// stay null and the setters do nothing.
        /// </summary>
        protected SearchAddressAutocomplete(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public SearchAddressAutocomplete(Context context)
            : base(context)
        {
            Initialize();
        }

        public SearchAddressAutocomplete(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public SearchAddressAutocomplete(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        public SearchAddressAutocomplete(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        private void Initialize()
        {
            // Passing this as the root attaches the inflated views as children. FindControls must
            // run after this, or FindViewById would find nothing and every field would be null.
            Inflate(Context, LayoutId, this);
            FindControls();
        }

        private void FindControls()
        {
            _fieldRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.fieldRelativeLayout);
            _searchAddressTextView = FindViewById<TextView>(Resource.Id.searchAddressTextView);
            _searchLogo = FindViewById<ImageView>(Resource.Id.searchIcon);
            _imageGoogleLogo = FindViewById<ImageView>(Resource.Id.imageGoogleLogo);
        }

        public void SetSearchAddressAutocompleteText(string text)
        {
            // If the view was not found or has already been cleaned up, the text is silently
            // dropped.
            if (_searchAddressTextView != null)
            {
                _searchAddressTextView.Text = text;
            }
        }

        public void SetSearchLogoImage()
        {
            // If the search icon view is null, no image is set and no error is raised.
            _searchLogo?.SetImageResource(Resource.Drawable.ic_search_primary);
        }

        public void SetGoogleLogoImage()
        {
            _imageGoogleLogo?.SetImageResource(Resource.Drawable.ic_google_logo);
        }

        protected override void Dispose(bool disposing)
        {
            // Child wrappers are released only when disposing is true. When it is false, the
            // fields are left untouched.
            base.Dispose(disposing);

            if (disposing)
            {
                CleanUp();
            }
        }

        private void CleanUp()
        {
            _fieldRelativeLayout?.Dispose();
            // Setting each field to null after disposing it makes later setter calls no-ops
            // instead of touching released wrappers.
            _fieldRelativeLayout = null;

            _searchAddressTextView?.Dispose();
            _searchAddressTextView = null;

            _imageGoogleLogo?.Dispose();
            _imageGoogleLogo = null;
            
            _searchLogo?.Dispose();
            _searchLogo = null;
        }
    }
}
