/*
 * Runs the country confirmation screen, which shows a welcome text, a logo, a question and a
 * country selection button. From it the user can either confirm the country held by
 * CountryProviderViewModel or open the country list. UpdateBindings pushes the view model's
 * Country and IsCountryDetected into the selection button, picks the question text and hides the
 * confirm button unless the country was detected. Both buttons run view model commands without
 * awaiting them. Navigation to CountrySelectionActivity gets its parameters written by that
 * activity's CountrySelectionParameterWriter.
 */
using System;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.CountrySelection;

namespace DradaDor.Droid.Core.CountrySelection
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class CountryProviderActivity : ActivityBase<CountryProviderViewModel>
    {
        #region Constants

        public const string CountryExtra = "CountryExtra";

        #endregion

        #region Fields

        private TextView _welcomeTextView;
        private TextView _countryQuestionTextView;
        private AppCompatButton _confirmButton;
        private CountrySelectionButton _countrySelectionButton;
        private ImageView _logoImage;

        #endregion

        #region Properties

        protected override int LayoutId => Resource.Layout.countryProvider;

        #endregion

        #region Constructors

        public CountryProviderActivity()
        {
        }

        public CountryProviderActivity(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        #endregion

        #region Base Methods

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The theme is applied before base.OnCreate because Android only styles views created
            // after SetTheme; if it were set later, views built during base creation would keep
            // the default theme.
            this.SetTheme(ColorHelper.ThemeId);
            base.OnCreate(savedInstanceState);
        }

        protected override void FindControls()
        {
            base.FindControls();

            // The window title comes from the localized strings.
            Window.SetTitle(Strings.CountryProviderTitle);

            _countryQuestionTextView = FindViewById<TextView>(Resource.Id.countryQuestionText);
            _confirmButton = FindViewById<AppCompatButton>(Resource.Id.confirmButton);
            _countrySelectionButton = FindViewById<CountrySelectionButton>(Resource.Id.countrySelectionButton);
            _welcomeTextView = FindViewById<TextView>(Resource.Id.welcomeText);
            _logoImage = FindViewById<ImageView>(Resource.Id.logo);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_welcomeTextView != null)
            {
                _welcomeTextView.Text = Strings.CountryProvider_Text_Welcome;
            }

            if (_confirmButton != null)
            {
                _confirmButton.Text = Strings.CountryProvider_Button_Confirm;
            }

            // The logo drawable id comes from ImageHelper.LogoResourceId; nothing happens if the
            // layout has no logo view.
            _logoImage?.SetImageDrawable(ContextCompat.GetDrawable(this, ImageHelper.LogoResourceId));
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // The button data is refreshed first, then the question text and the confirm
            // visibility, which both read the same IsCountryDetected flag.
            InitialiseCountryView();
            UpdateIsCountryDetected();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_confirmButton != null)
            {
                _confirmButton.Click += OnConfirmButtonClick;
            }

            if (_countrySelectionButton != null)
            {
                _countrySelectionButton.Click += OnCountrySelectionButtonClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_confirmButton != null)
            {
                _confirmButton.Click -= OnConfirmButtonClick;
            }

            if (_countrySelectionButton != null)
            {
                _countrySelectionButton.Click -= OnCountrySelectionButtonClick;
            }
        }

        #endregion

        #region Private Methods

        private void InitialiseCountryView()
        {
            if (ViewModel != null)
            {
                // The selection button receives the country together with whether it was detected.
                _countrySelectionButton?.SetData(ViewModel.Country, ViewModel.IsCountryDetected);
            }
        }

        private void UpdateIsCountryDetected()
        {
            if (_countryQuestionTextView != null)
            {
                // A detected country asks for confirmation; an undetected one, or a missing view
                // model, asks the user to pick a country.
                _countryQuestionTextView.Text = ViewModel != null && ViewModel.IsCountryDetected
                    ? Strings.CountryProvider_Text_ConfirmationCountry
                    : Strings.CountryProvider_Text_SelectCountry;
            }

            if (_confirmButton != null && ViewModel != null)
            {
                // Without a detected country the confirm button is collapsed; with no view model
                // its visibility is left unchanged.
                _confirmButton.Visibility = ViewModel.IsCountryDetected
                    ? ViewStates.Visible
                    : ViewStates.Gone;
            }
        }

        private void OnConfirmButtonClick(object sender, System.EventArgs e)
        {
            // If the view model or the command is null, the null-conditional chain stops and
            // nothing runs. Otherwise the command's task is started and handed to
            // FireAndForgetSafeAsync with the view model's ErrorHandler instead of being awaited.
            ViewModel?.SaveCountryAndNavigateToIntroductivePageCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void OnCountrySelectionButtonClick(object sender, System.EventArgs e)
        {
            ViewModel?.NavigateToCountryListCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        #endregion

        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // Only navigation to CountrySelectionActivity gets a writer, which stores the
            // selection behaviour in the intent; other targets get null.
            if (activity == typeof(CountrySelectionActivity))
            {
                return new CountrySelectionActivity.CountrySelectionParameterWriter(intent);
            }

            return null;
        }


        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            // Incoming intents are always read by CountryParameterReader.
            return new CountryParameterReader(intent);
        }

        #region ListenerBase.Methods

        protected override void Cleanup()
        {
            // Drops the view references once the base cleanup has run.
            base.Cleanup();

            _countrySelectionButton = null;
            _confirmButton = null;
            _countryQuestionTextView = null;
            _welcomeTextView = null;
            _logoImage = null;
        }

        #endregion
    }
}
