/*
 * Shows a shared message screen: an image, a title, a description, an optional warning, up to two
 * buttons and an underlined security-code link. Content comes from a constructor or Init and is
 * kept in fields. FindControls caches the views and SetupControls copies the fields into them.
 * Setup hides every part whose text is blank, sizes the text area from the display's pixel size,
 * and arranges the buttons along the chosen orientation. Clicks come back out through three public
 * events, and Cleanup disposes the cached views and clears the content.
 */
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers;
using System;
using Xamarin.Essentials;
using Orientation = Android.Widget.Orientation;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// The ActionFragment represent the common view of the error and other like it in the app.
    /// </summary>
    public class ActionFragment : FragmentBase
    {
        /// <summary>
        /// These are display sizes in pixels, checked by ShouldWrapContent, and a display must be
        /// strictly larger in both width and height. The two-text pair (700x1200) is tried first
        /// when the warning view is hidden. The three-text pair (1000x1900) is the fallback in
        /// every other case. The three-text pair is larger in both directions, so a display that
        /// fails the two-text test also fails the three-text test.
        /// </summary>
        private const int MinWidthScreenSizeTwoTexts = 700;
        private const int MinHeightScreenSizeTwoTexts = 1200;
        private const int MinWidthScreenSizeThreeTexts = 1000;
        private const int MinHeightScreenSizeThreeTexts = 1900;

        /// <summary>
        /// FindControls sets these view fields, and any of them stays null when the layout lacks
        /// its id, so every use checks for null. Cleanup disposes them and nulls them again.
        /// </summary>
        private AndroidX.AppCompat.Widget.AppCompatImageView _image;

        private AndroidX.AppCompat.Widget.AppCompatTextView _titleView;

        private AndroidX.AppCompat.Widget.AppCompatTextView _descriptionView;

        private AndroidX.AppCompat.Widget.AppCompatTextView _warningMessageView;

        private AndroidX.AppCompat.Widget.AppCompatButton _mainButton;

        private AndroidX.AppCompat.Widget.AppCompatButton _secondaryButton;

        private LinearLayout _actionButtonsLayout;

        private LinearLayout _actionTextsLayout;

        private AndroidX.AppCompat.Widget.AppCompatTextView _useSecurityCodeTextView;

        /// <summary>
        /// SetupControls is the only method that reads these content fields. Changing them after
        /// setup changes no view until setup runs again.
        /// </summary>
        private int _imageResource;

        private string _title;

        private string _description;

        private string _mainButtonText;

        private string _secondaryButtonText;

        private string _warningMessage;

        private Orientation _orientation;

        /// <summary>
        /// _scaleType is CenterCrop after every constructor and null after Cleanup. SetupControls
        /// applies CenterCrop whenever it is null.
        /// </summary>
        private ImageView.ScaleType _scaleType;

        private string _useSecurityCodeText;

        /// <summary>
        /// When true, the secondary button gets the filled round_button_red background and
        /// primary_red_color text. Otherwise it gets the outlined background with radical_red text.
        /// Only the full constructor can set this to true; Init leaves it as it is and Cleanup
        /// resets it to false.
        /// </summary>
        private bool _hasRedStyle;

        /// <summary>
        /// Raised by the click handlers below with this fragment as sender and the view's EventArgs
        /// passed through. Nothing fires while SubscribeToViewEvents has not wired the views.
        /// </summary>
        public event EventHandler OnMainButtonClicked;

        public event EventHandler OnSecondaryButtonClicked;

        public event EventHandler OnUseSecurityCodeButtonClicked;

        protected override int LayoutId => Resource.Layout.action_fragment;

        /// <summary>
        /// The parameterless and JNI-handle constructors leave every text null and the image
        /// resource 0. Any content must come from a later Init call.
        /// </summary>
        public ActionFragment() => _scaleType = ImageView.ScaleType.CenterCrop;

        public ActionFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
            => _scaleType = ImageView.ScaleType.CenterCrop;

        /// <summary>
        /// Only imageResource, title and description are required. Every optional text left null
        /// hides its view at setup. For example, passing only mainButtonText shows one button and
        /// hides the secondary button, the warning and the security-code link.
        /// </summary>
        public ActionFragment(int imageResource, string title, string description, string mainButtonText = null,
            string secondaryButtonText = null, ImageView.ScaleType scaleType = null, string warningMessage = null,
            Orientation orientation = Orientation.Vertical, string useSecurityCodeText = null, bool hasRedStyle = false)
        {
            _imageResource = imageResource;
            _title = title;
            _description = description;
            _mainButtonText = mainButtonText;
            _secondaryButtonText = secondaryButtonText;
            _scaleType = scaleType ?? ImageView.ScaleType.CenterCrop;
            _warningMessage = warningMessage;
            _orientation = orientation;
            _useSecurityCodeText = useSecurityCodeText;
            _hasRedStyle = hasRedStyle;
        }

        // The forms the screens build the fragment with, in their own words: resourceId,
        // imageResourceId and imageId are the image; mainInformation is the title and subtitle the
        // description; mainButtonTitle and secondaryButtonTitle are the buttons' texts;
        // useSecurityCodeDescValue is the use-security-code text. Where the form above fits a call
        // as well, the form above is taken.
        [System.Runtime.CompilerServices.OverloadResolutionPriority(-1)]
        public ActionFragment(int resourceId, string title, string description, string mainButtonTitle, string secondaryButtonTitle)
            : this(resourceId, title, description, mainButtonText: mainButtonTitle, secondaryButtonText: secondaryButtonTitle)
        {
        }

        [System.Runtime.CompilerServices.OverloadResolutionPriority(-1)]
        public ActionFragment(int imageResourceId, string title, string subtitle, string mainButtonText = null)
            : this(imageResourceId, title, subtitle, mainButtonText: mainButtonText, secondaryButtonText: null)
        {
        }

        /// <summary>
        /// Both button texts stay null here, so setup hides the whole button row. The orientation
        /// still sets the row's axis.
        /// </summary>
        [System.Runtime.CompilerServices.OverloadResolutionPriority(-1)]
        public ActionFragment(int imageId, string mainInformation, string description, Orientation orientation)
            : this(imageId, mainInformation, description, mainButtonText: null, orientation: orientation)
        {
        }

        /// <summary>
        /// The description is passed as null, so the description view is left with no text. Only
        /// the image, the title and the security-code link carry content.
        /// </summary>
        [System.Runtime.CompilerServices.OverloadResolutionPriority(-1)]
        public ActionFragment(int imageResource, string title, string useSecurityCodeDescValue = null)
            : this(imageResource, title, null, mainButtonText: null, useSecurityCodeText: useSecurityCodeDescValue)
        {
        }

        /// <summary>
        /// Gives the same defaults as the full constructor, and it must run before SetupControls to
        /// reach the views.
        /// </summary>
        public void Init(int imageResource, string title, string description, string mainButtonText = null,
            string secondaryButtonText = null, ImageView.ScaleType scaleType = null, string warningMessage = null,
            Orientation orientation = Orientation.Vertical, string useSecurityCodeText = null)
        {
            _imageResource = imageResource;
            _title = title;
            _description = description;
            _mainButtonText = mainButtonText;
            _secondaryButtonText = secondaryButtonText;
            _scaleType = scaleType ?? ImageView.ScaleType.CenterCrop;
            _warningMessage = warningMessage;
            _orientation = orientation;
            _useSecurityCodeText = useSecurityCodeText;
        }

        /// <summary>
        /// Does nothing until FindControls has found the button, and does nothing again after
        /// Cleanup. Setup only ever hides this button, so passing true here can show it even when
        /// its text is blank.
        /// </summary>
        public void SetSecondaryButtonVisibility(bool isVisible)
        {
            if (_secondaryButton != null)
            {
                _secondaryButton.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            // When there is no view, every view field stays null and each later setup step skips
            // its view.
            if (view == null)
                return;

            _image = view.FindViewById<AndroidX.AppCompat.Widget.AppCompatImageView>(Resource.Id.action_fragment_image);
            _titleView = view.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.action_fragment_title);
            _descriptionView = view.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.action_fragment_description);
            _warningMessageView = view.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.action_fragment_warning_message);
            _mainButton = view.FindViewById<AndroidX.AppCompat.Widget.AppCompatButton>(Resource.Id.action_fragment_main_button);
            _secondaryButton = view.FindViewById<AndroidX.AppCompat.Widget.AppCompatButton>(Resource.Id.action_fragment_secondary_button);
            _actionButtonsLayout = view.FindViewById<LinearLayout>(Resource.Id.action_buttons_layout);
            // The security-code link is a text view, not a button. SetActionFragmentSecurityCode
            // underlines it and SubscribeToViewEvents wires its click.
            _useSecurityCodeTextView = view.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.security_code_button);
            _actionTextsLayout = view.FindViewById<LinearLayout>(Resource.Id.texts_layout);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            _image?.SetImageResource(_imageResource);
            // If setting the scale type throws, the exception goes to the IEventTracker resolved
            // from Container and the rest of setup still runs.
            try
            {
                _image?.SetScaleType(_scaleType ?? ImageView.ScaleType.CenterCrop);
            }
            catch (Exception e)
            {
                Container.Resolve<IEventTracker>().Error(e, null);
            }

            if (_titleView != null)
            {
                _titleView.Text = _title;
            }

            if (_descriptionView != null)
            {
                _descriptionView.Text = _description;
            }

            // The warning step must run before UpdateTextsLayout, because UpdateTextsLayout reads
            // the warning view's visibility to choose between the two-text and three-text layouts.
            SetActionFragmentWarningMessage();
            UpdateTextsLayout();
            SetActionFragmentButtonsLayout();
            SetActionFragmentSecurityCode();
        }

        private void SetActionFragmentWarningMessage()
        {
            if (_warningMessageView != null)
            {
                _warningMessageView.Text = _warningMessage;
                // Blank or whitespace text hides the warning view. Non-blank text leaves its
                // visibility as the layout set it.
                if (string.IsNullOrWhiteSpace(_warningMessage))
                {
                    _warningMessageView.Visibility = ViewStates.Gone;
                }
            }
        }

        private void SetActionFragmentButtonsLayout()
        {
            if (_actionButtonsLayout != null)
            {
                _actionButtonsLayout.Orientation = _orientation;
                SetActionFragmentMainButton();
                SetActionFragmentSecondaryButton();

                //in this scenario we need to bring the secondary button to the top
                if (_mainButton != null && _secondaryButton != null && _orientation == Orientation.Horizontal)
                {
                    // Adding the secondary button at index 0 and the main button at index 1 puts
                    // the secondary button first, on the left in a left-to-right row.
                    // RemoveAllViews also drops any other child of the row. The colour and
                    // background repeat what SetActionFragmentSecondaryButton already applied.
                    _actionButtonsLayout.RemoveAllViews();
                    _actionButtonsLayout.AddView(_secondaryButton, 0);
                    _actionButtonsLayout.AddView(_mainButton, 1);
                    _secondaryButton.SetTextColor(_hasRedStyle ? ColorHelper.GetColorFromResourceId(Context, Resource.Color.primary_red_color) : ColorHelper.GetColorFromResourceId(Context, Resource.Color.radical_red));
                    _secondaryButton.SetBackgroundResource(_hasRedStyle ? Resource.Drawable.round_button_red : Resource.Drawable.round_button_outline_red);
                }

                // The row is hidden only when both texts are blank. For example, a main text with
                // no secondary text keeps the row visible with just the main button.
                if (string.IsNullOrWhiteSpace(_mainButtonText) &&
                    string.IsNullOrWhiteSpace(_secondaryButtonText))
                {
                    _actionButtonsLayout.Visibility = ViewStates.Gone;
                }
            }
        }

        private void SetActionFragmentMainButton()
        {
            if (_mainButton != null)
            {
                // This only hides the button for blank text and never makes it visible again.
                if (string.IsNullOrWhiteSpace(_mainButtonText))
                {
                    _mainButton.Visibility = ViewStates.Gone;
                }
                _mainButton.Text = _mainButtonText;
                // Vertical orientation gives the button full width and zero height, and horizontal
                // gives zero width and a wrapped height. Either way the zero size lies along the
                // row's axis.
                if (_orientation == Orientation.Vertical)
                {
                    if (_mainButton.LayoutParameters != null)
                    {
                        _mainButton.LayoutParameters.Width = LinearLayout.LayoutParams.MatchParent;
                        _mainButton.LayoutParameters.Height = 0;
                    }
                }
                else
                {
                    if (_mainButton.LayoutParameters != null)
                    {
                        _mainButton.LayoutParameters.Width = 0;
                        _mainButton.LayoutParameters.Height = LinearLayout.LayoutParams.WrapContent;
                    }
                }
            }
        }

        private void SetActionFragmentSecondaryButton()
        {
            if (_secondaryButton != null)
            {
                // This follows SetActionFragmentMainButton, and also applies the red or outlined
                // style chosen by _hasRedStyle in both orientations.
                if (string.IsNullOrWhiteSpace(_secondaryButtonText))
                {
                    _secondaryButton.Visibility = ViewStates.Gone;
                }

                _secondaryButton.SetTextColor(_hasRedStyle
                    ? ColorHelper.GetColorFromResourceId(Context, Resource.Color.primary_red_color)
                    : ColorHelper.GetColorFromResourceId(Context, Resource.Color.radical_red));
                _secondaryButton.SetBackgroundResource(_hasRedStyle
                    ? Resource.Drawable.round_button_red
                    : Resource.Drawable.round_button_outline_red);

                _secondaryButton.Text = _secondaryButtonText;
                if (_orientation == Orientation.Vertical)
                {
                    if (_secondaryButton.LayoutParameters != null)
                    {
                        _secondaryButton.LayoutParameters.Width = LinearLayout.LayoutParams.MatchParent;
                        _secondaryButton.LayoutParameters.Height = 0;
                    }
                }
                else
                {
                    if (_secondaryButton.LayoutParameters != null)
                    {
                        _secondaryButton.LayoutParameters.Width = 0;
                        _secondaryButton.LayoutParameters.Height = LinearLayout.LayoutParams.WrapContent;
                    }
                }
            }
        }

        private void SetActionFragmentSecurityCode()
        {
            if (_useSecurityCodeTextView != null)
            {
                _useSecurityCodeTextView.Text = _useSecurityCodeText;
                // Underlines the link text. Blank text hides the view instead.
                _useSecurityCodeTextView.PaintFlags = PaintFlags.UnderlineText;
                if (string.IsNullOrWhiteSpace(_useSecurityCodeText))
                {
                    _useSecurityCodeTextView.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Returns true only when the main display's pixel width and height both exceed the limits.
        /// For example, 1080x2340 passes both pairs, 720x1280 passes only 700x1200, and a width of
        /// exactly 700 fails.
        /// </summary>
        private bool ShouldWrapContent(int minWidth, int minHeight)
        {
            var shouldWrapContent = false;
            var displayInfo = DeviceDisplay.MainDisplayInfo;
            var heightPixels = displayInfo.Height;
            if (displayInfo.Width > minWidth && heightPixels > minHeight)
            {
                shouldWrapContent = true;
            }

            return shouldWrapContent;
        }

        private void UpdateTextsLayout()
        {
            // In the two-text case the warning view exists but is hidden and the display is larger
            // than 700x1200. The texts layout, title and description then wrap their content and
            // are centred. Otherwise, on a display larger than 1000x1900, the three-text layout
            // applies, including when the warning view is missing. On smaller displays the layout
            // keeps its own sizes.
            var shouldWrapContentForTwoTexts = ShouldWrapContent(MinWidthScreenSizeTwoTexts, MinHeightScreenSizeTwoTexts);
            var shouldWrapContentForThreeTexts = ShouldWrapContent(MinWidthScreenSizeThreeTexts, MinHeightScreenSizeThreeTexts);

            //when we have only two texts, we need different behaviour because is not so awful 
            if (((_warningMessageView != null && _warningMessageView.Visibility == ViewStates.Gone)
                 && shouldWrapContentForTwoTexts))
            {
                if (_actionTextsLayout != null)
                {
                    _actionTextsLayout.LayoutParameters.Height = LinearLayout.LayoutParams.WrapContent;
                    _actionTextsLayout.SetGravity(GravityFlags.Center);
                }

                //title will be not in the middle
                //expanding layout makes the images scale size smaller
                if (_titleView != null)
                {
                    _titleView.LayoutParameters.Height = LinearLayout.LayoutParams.WrapContent;
                    _titleView.Gravity = GravityFlags.Center;
                }

                if (_descriptionView != null)
                {
                    _descriptionView.LayoutParameters.Height = LinearLayout.LayoutParams.WrapContent;
                    _descriptionView.Gravity = GravityFlags.Center;
                }
            }
            else if (shouldWrapContentForThreeTexts)
            {
                SetWrapContentForThreeTexts();
            }

            // RequestLayout makes the height and gravity changes from either branch take effect.
            // It runs even when neither branch applied.
            _actionTextsLayout?.RequestLayout();
        }

        //this only will affect to the screens with three texts on screen when there is a lot of space to display these 
        //without overlapping each text
        private void SetWrapContentForThreeTexts()
        {
            // This matches the two-text branch and also covers the warning view, but the texts
            // layout keeps its own gravity.
            if (_actionTextsLayout != null)
            {
                _actionTextsLayout.LayoutParameters.Height = LinearLayout.LayoutParams.WrapContent;
            }

            if (_titleView != null)
            {
                _titleView.LayoutParameters.Height = LinearLayout.LayoutParams.WrapContent;
                _titleView.Gravity = GravityFlags.Center;
            }

            if (_descriptionView != null)
            {
                _descriptionView.LayoutParameters.Height = LinearLayout.LayoutParams.WrapContent;
                _descriptionView.Gravity = GravityFlags.Center;
            }

            if (_warningMessageView != null)
            {
                _warningMessageView.LayoutParameters.Height = LinearLayout.LayoutParams.WrapContent;
                _warningMessageView.Gravity = GravityFlags.Center;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // Each handler added here has a matching removal in UnsubscribeFromViewEvents, which
            // uses the same null checks.
            if (_mainButton != null)
            {
                _mainButton.Click += MainButtonOnClick;
            }

            if (_secondaryButton != null)
            {
                _secondaryButton.Click += SecondaryButtonOnClick;
            }

            if (_useSecurityCodeTextView != null)
            {
                _useSecurityCodeTextView.Click += UseSecurityCodeTextViewOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_mainButton != null)
            {
                _mainButton.Click -= MainButtonOnClick;
            }

            if (_secondaryButton != null)
            {
                _secondaryButton.Click -= SecondaryButtonOnClick;
            }

            if (_useSecurityCodeTextView != null)
            {
                _useSecurityCodeTextView.Click -= UseSecurityCodeTextViewOnClick;
            }
        }

        private void UseSecurityCodeTextViewOnClick(object sender, EventArgs e)
        {
            OnUseSecurityCodeButtonClicked?.Invoke(this, e);
        }

        private void SecondaryButtonOnClick(object sender, EventArgs e)
        {
            OnSecondaryButtonClicked?.Invoke(this, e);
        }

        private void MainButtonOnClick(object sender, EventArgs e)
        {
            OnMainButtonClicked?.Invoke(this, e);
        }

        /// <summary>
        /// Disposes each cached view, nulls it, and then clears the content fields. _imageResource
        /// is kept. Afterwards SetSecondaryButtonVisibility and the event wiring skip their views
        /// until FindControls runs again.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            if (_image != null)
            {
                _image.Dispose();
                _image = null;
            }

            if (_titleView != null)
            {
                _titleView.Dispose();
                _titleView = null;
            }

            if (_descriptionView != null)
            {
                _descriptionView.Dispose();
                _descriptionView = null;
            }

            if (_mainButton != null)
            {
                _mainButton.Dispose();
                _mainButton = null;
            }

            if (_secondaryButton != null)
            {
                _secondaryButton.Dispose();
                _secondaryButton = null;
            }

            if (_warningMessageView != null)
            {
                _warningMessageView.Dispose();
                _warningMessageView = null;
            }

            if (_actionButtonsLayout != null)
            {
                _actionButtonsLayout.Dispose();
                _actionButtonsLayout = null;
            }

            // _scaleType is a shared static value (ImageView.ScaleType), so it is only dropped,
            // never disposed; the next setup falls back to CenterCrop.
            if (_scaleType != null)
            {
                // Setting _scaleType to null is enough, because SetupControls restores CenterCrop.
                _scaleType = null;
            }

            if (_actionTextsLayout != null)
            {
                _actionTextsLayout.Dispose();
                _actionTextsLayout = null;
            }

            _title = null;
            _description = null;
            _mainButtonText = null;
            _secondaryButtonText = null;
            _warningMessage = null;
            // Orientation goes back to Vertical, the default of the constructors and of Init.
            _orientation = Orientation.Vertical;
            _useSecurityCodeText = null;
            _hasRedStyle = false;

            if (_useSecurityCodeTextView != null)
            {
                _useSecurityCodeTextView.Dispose();
                _useSecurityCodeTextView = null;
            }
        }
    }
}
