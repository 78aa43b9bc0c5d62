/*
 * Portrait screen showing one promotional banner's details: image, hint, card-type icon, title,
 * body, action label and an optional distance. Controls are looked up in FindControls, and
 * SetupControls hides the background image. InitializeControls then fills every view from the view
 * model on each resume and again whenever the view model raises IsViewModelDataUpdated. The action
 * button starts the view model's action command without awaiting it, and the back button just
 * finishes the activity. Screen parameters come from the launching intent through
 * PromotionalBannerDetailsParameterReader. Cleanup releases all view references.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Bumptech.Glide;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Home.Banners;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Helpers;
using System;
using View = Android.Views.View;

namespace DradaDor.Droid.Core.HomePage
{
    /// <summary>
    /// Fixes the screen to portrait whatever the device rotation.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PromotionalBannerDetailsActivity : ActivityBase<PromotionalBannerDetailViewModel>
    {
        private ImageView _fullPromotionBackground;
        private TextView _fullPromotionSaving;
        private ImageView _fullPromotionDescriptionIcon;
        private TextView _fullPromotionDescription;
        private TextView _fullPromotionDescriptionContent;
        private Button _actionButton;
        private AppCompatImageButton _backButton;
        private LinearLayout _promotionDistanceContainer;
        private TextView _promotionDistance;

        /// <summary>
        /// Layout resource whose view ids the FindControls lookups rely on.
        /// </summary>
        protected override int LayoutId => Resource.Layout.promotional_banner_details_activity;

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_actionButton != null)
            {
                _actionButton.Click += OnActionButtonClicked;
            }
            if (_backButton != null)
            {
                _backButton.Click += OnBackButtonClicked;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_actionButton != null)
            {
                _actionButton.Click -= OnActionButtonClicked;
            }
            if (_backButton != null)
            {
                _backButton.Click -= OnBackButtonClicked;
            }
        }

        private void OnActionButtonClicked(object sender, EventArgs e)
        {
            // Nothing runs if ViewModel or its command is null. Otherwise the task is discarded
            // and passed to FireAndForgetSafeAsync with the view model's ErrorHandler and this
            // handler's name.
            _= ViewModel?.ActionAsyncCommand?.ExecuteAsync()
                   .FireAndForgetSafeAsync(ViewModel.ErrorHandler, nameof(OnActionButtonClicked));
        }

        private void OnBackButtonClicked(object sender, EventArgs e)
        {
            // Closes only this activity. No view model command is involved, so going back skips
            // any view model logic.
            this.Finish();
        }

        protected override void FindControls()
        {
            base.FindControls();

            // Each lookup returns null when the id is absent from the layout, which is why every
            // later use of these fields is null-checked.
            _fullPromotionBackground           = FindViewById<ImageView>(Resource.Id.promotionBackground);
            _fullPromotionSaving               = FindViewById<TextView>(Resource.Id.promotionSaving);
            _fullPromotionDescriptionIcon      = FindViewById<ImageView>(Resource.Id.promotionDescriptionIcon);
            _fullPromotionDescription          = FindViewById<TextView>(Resource.Id.promotionDescription);
            _fullPromotionDescriptionContent   = FindViewById<TextView>(Resource.Id.promotionDescriptionContent);
            _actionButton                      = FindViewById<Button>(Resource.Id.homeActionButton);
            _backButton                        = FindViewById<AppCompatImageButton>(Resource.Id.homeBackButton);
            _promotionDistanceContainer        = FindViewById<LinearLayout>(Resource.Id.promotionDistanceContainer);
            _promotionDistance                 = FindViewById<TextView>(Resource.Id.promotionDistance);
        }

        protected override void SetupControls()
        {
            // The background stays invisible until InitializeControls makes it visible and starts
            // the image load.
            if (_fullPromotionBackground != null)
            {
                _fullPromotionBackground.Visibility = ViewStates.Invisible;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Refilling on every resume reapplies the current view model values when the user
            // returns to the screen.
            InitializeControls();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only the data-updated notification triggers a full refill; any other property change
            // is left to the base class.
            if (propertyName == nameof(ViewModelBase.IsViewModelDataUpdated))
            {
                InitializeControls();
            }
        }

        private void InitializeControls()
        {
            if (_fullPromotionBackground != null)
            {
                _fullPromotionBackground.Visibility = ViewStates.Visible;
                // The view is made visible before Glide, which loads asynchronously, writes the
                // image into it.
                Glide.With(this).Load(ViewModel!.Image).Into(_fullPromotionBackground);
            }

            // The hint is written and shown only when non-empty. An empty hint leaves the label's
            // previous text and visibility as they were, rather than hiding it.
            if (_fullPromotionSaving != null && !string.IsNullOrEmpty(ViewModel.Hint))
            {
                _fullPromotionSaving.Text = ViewModel.Hint;
                _fullPromotionSaving.Visibility = ViewStates.Visible;
            }

            if (_fullPromotionDescriptionIcon != null)
            {
                // The icon is chosen from CardType by ImageHelper, using the activity as the
                // context.
                Drawable cardIcon = ImageHelper.GetCardTypeImage(ViewModel.CardType, this);
                _fullPromotionDescriptionIcon.SetImageDrawable(cardIcon);
            }

            if (_fullPromotionDescription != null)
            {
                _fullPromotionDescription.Text = ViewModel.Title;
            }

            if (_fullPromotionDescriptionContent != null)
            {
                _fullPromotionDescriptionContent.Text = ViewModel.Body;
            }

            if (_actionButton != null)
            {
                _actionButton.Text = ViewModel.ActionLabel;
            }

            if (_promotionDistanceContainer != null)
            {
                // A non-empty distance such as "2 km" shows the container and sets the text. The
                // container stays untouched if the distance label is missing. An empty or null
                // distance collapses the container with Gone, so it takes no space.
                if (!string.IsNullOrEmpty(ViewModel.Distance))
                {
                    if(_promotionDistance != null)
                    {
                        _promotionDistanceContainer.Visibility = ViewStates.Visible;
                        _promotionDistance.Text = ViewModel.Distance;
                    }
                } 
                else
                {
                    _promotionDistanceContainer.Visibility = ViewStates.Gone;
                }
            }
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            // Supplies the reader that parses this screen's parameters from the launching intent.
            return new PromotionalBannerDetailsParameterReader(intent);
        }

        protected override void Cleanup()
        {
            // Clears every view reference so that nothing holds the views after cleanup.
            base.Cleanup();

            _fullPromotionBackground = null;
            _fullPromotionSaving = null;
            _fullPromotionDescriptionIcon = null;
            _fullPromotionDescription = null;
            _fullPromotionDescriptionContent = null;
            _actionButton = null;
            _backButton = null;
            _promotionDistanceContainer = null;
            _promotionDistance = null;
        }
    }
}
