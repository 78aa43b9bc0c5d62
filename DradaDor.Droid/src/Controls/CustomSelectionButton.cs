/*
 * A selectable field drawn as an inflated layout with an item image, an item title, a Modify label
 * and a Select label, driven by subclasses through the protected view properties. With nothing
 * selected, only the Select label shows. With a selection, the title and Modify label show, and
 * the image shows only if a subclass enabled it first. Setting HasError swaps the background
 * between an error selector and a normal selector.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using AppCompatButton = AndroidX.AppCompat.Widget.AppCompatButton;
using AndroidResources = Android.Resource;
using DradaDor.Localization;

namespace DradaDor.Droid.Controls
{
    public class CustomSelectionButton : RelativeLayout
    {
        /// <summary>
        /// Read only by SetItemsVisibility, and only when an item is selected.
        /// </summary>
        private bool _isImageVisible;
        private bool _hasError;

        private int LayoutId => Resource.Layout.item_selectionbutton;

        protected ImageView SelectedItemImageView { get; private set; }
        protected TextView SelectedItemTextView { get; private set; }
        protected TextView ModifyTextView { get; private set; }
        protected TextView SelectTextView { get; private set; }

        /// <summary>
        /// Write-only: nothing in this class reads the stored flag back, and only the background
        /// reflects it.
        /// </summary>
        public bool HasError
        {
            set
            {
                _hasError = value;
                SetBackgroundResource(_hasError ? Resource.Drawable.create_selectionbutton_selector_error : Resource.Drawable.create_selectionbutton_selector);
            }
        }

        public CustomSelectionButton(Context context) : base(context) 
        {
            Initialize();
        }

        public CustomSelectionButton(Context context, IAttributeSet attrs) : base(context, attrs) 
        {
            Initialize();
        }

        /// <summary>
        /// This runtime path skips Initialize, so the layout is not inflated here and the view
        /// properties, whose setters only FindControls uses, stay null.
        /// </summary>
        protected CustomSelectionButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public CustomSelectionButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        public CustomSelectionButton(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) 
        {
            Initialize();
        }

        /// <summary>
        /// Takes effect at the next SetItemsVisibility(true) call; it does not change the current
        /// visibility.
        /// </summary>
        protected void SetImageVisible(bool isImageVisible)
        {
            _isImageVisible = isImageVisible;
        }

        /// <summary>
        /// SelectTextView is the only view visible without a selection, and the only one hidden
        /// with one.
        /// </summary>
        protected void SetItemsVisibility(bool hasOneItemSelected)
        {
            if (!hasOneItemSelected)
            {
                SelectedItemImageView.Visibility = Android.Views.ViewStates.Gone;
                SelectedItemTextView.Visibility = Android.Views.ViewStates.Gone;
                ModifyTextView.Visibility = Android.Views.ViewStates.Gone;
                SelectTextView.Visibility = Android.Views.ViewStates.Visible;
            }
            else
            {
                SelectedItemImageView.Visibility = _isImageVisible ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
                SelectedItemTextView.Visibility = Android.Views.ViewStates.Visible;
                ModifyTextView.Visibility = Android.Views.ViewStates.Visible;
                SelectTextView.Visibility = Android.Views.ViewStates.Gone;
            }
        }

        private void Initialize()
        {
            Inflate(Context, LayoutId, this);
            // Applies the normal selector as the starting background.
            HasError = false;
            FindControls();
            ClearControls();
        }
        
        private void ClearControls()
        {
            // Resource id 0 clears the image; the texts start empty until a subclass fills them.
            SelectedItemImageView?.SetImageResource(0);
            if (SelectedItemTextView != null)
            {
                SelectedItemTextView.Text = string.Empty;
            }

            if (ModifyTextView != null)
            {
                ModifyTextView.Text = string.Empty;
            }
        }

        private void FindControls()
        {
            SelectedItemImageView = FindViewById<ImageView>(Resource.Id.SelectedItem_Image);
            SelectedItemTextView = FindViewById<TextView>(Resource.Id.SelectedItem_Title);
            ModifyTextView = FindViewById<TextView>(Resource.Id.Modify_Title);
            SelectTextView = FindViewById<TextView>(Resource.Id.Select_Title);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Only explicit disposal clears the views.
            if (disposing)
            {
                CleanUp();
            }
        }

        private void CleanUp()
        {
            SelectedItemImageView?.SetImageResource(0);
            SelectedItemImageView = null;

            SelectedItemTextView = null;
            ModifyTextView = null;
        }
    }
}
