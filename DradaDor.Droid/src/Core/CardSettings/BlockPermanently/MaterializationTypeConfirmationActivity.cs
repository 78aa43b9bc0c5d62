/*
 * Asks the user to confirm the card type in the block-and-replace flow through an ActionFragment
 * with a confirm button and an ask-for-a-plastic-card button. SetupControls builds the fragment
 * and hides its container. The container becomes visible only when the view model raises a change
 * of ShouldDisplayAskForPlasticCardButton, which also decides whether the secondary button shows.
 * The two fragment buttons and the toolbar close button start the confirm, ask-for-plastic and
 * close commands without awaiting them. Cleanup disposes the views and the fragment.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.CardSettings.BlockPermanently;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class MaterializationTypeConfirmationActivity : ActivityBase<MaterializationTypeConfirmationViewModel>
    {
        #region Constants

        private const string MaterializationTypeConfirmationFragmentTag = nameof(MaterializationTypeConfirmationFragmentTag);

        #endregion

        #region Properties

        /// <summary>
        /// Returns to the base class the id of the loader animation view in this layout.
        /// </summary>
        protected override int? LoaderAnimationId => Resource.Id.lavLoader;

        protected override int LayoutId => Resource.Layout.activity_materialization_confirmation;

        #endregion

        #region Attributes

        private ActionFragment _actionFragment;
        /// <summary>
        /// The container that holds the fragment; its visibility hides or shows the whole
        /// confirmation content at once.
        /// </summary>
        private View _materializationView;
        private AppCompatImageButton _closeButton;
        private TextView _titleTextView;

        #endregion

        #region Constructors

        public MaterializationTypeConfirmationActivity()
        {
        }

        public MaterializationTypeConfirmationActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Finds the activity controls
        /// </summary>
        protected override void FindControls()
        {
            base.FindControls();
            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            if (toolbar != null)
            {
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.btnClose);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.tvTitle);
            }
            _materializationView = FindViewById(Resource.Id.layoutMaterializationTypeFragment);
        }

        /// <summary>
        /// Sets the activities controls
        /// </summary>
        protected override void SetupControls()
        {
            base.SetupControls();
            if (_titleTextView != null)
            {
                _titleTextView.Text = DradaDor.Localization.Strings.Block_And_Replace;
            }
            SetupFragment();
            // The container starts Gone, so the buttons are not shown before the view model has
            // decided whether the plastic card button belongs; if that property change never
            // arrives, the content stays hidden.
            SetMaterializationViewVisibility(false);
        }

        private void SetMaterializationViewVisibility(bool isVisible)
        {
            // A call before FindControls has found the container, or after Cleanup, does nothing.
            if(_materializationView != null)
            {
                _materializationView.Visibility = isVisible
                                                ? ViewStates.Visible
                                                : ViewStates.Gone;
            }
        }

        private void SetupFragment()
        {
            _actionFragment = new ActionFragment(
                resourceId: Resource.Drawable.ic_card_double,
                title: DradaDor.Localization.Strings.Materialization_Type_Confirmation_Title,
                description: DradaDor.Localization.Strings.Materialization_Type_Confirmation_Description,
                mainButtonTitle: DradaDor.Localization.Strings.Confirm,
                secondaryButtonTitle: DradaDor.Localization.Strings.Ask_For_A_Plastic_Card);
            // Replace swaps out any fragment already in the container, so one restored under the
            // same tag is dropped for the new one. CommitAllowingStateLoss does not throw after
            // the state is saved, but the change may be lost on restore.
            SupportFragmentManager
                ?.BeginTransaction()
                .Replace(Resource.Id.layoutMaterializationTypeFragment, _actionFragment, MaterializationTypeConfirmationFragmentTag)
                .CommitAllowingStateLoss();

        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only this property is handled here. For example, when it becomes false the fragment
            // gets false for its secondary button, and the container is still made visible, since
            // the choice is now known for either value.
            if (propertyName == nameof(ViewModel.ShouldDisplayAskForPlasticCardButton))
            {
                _actionFragment?.SetSecondaryButtonVisibility(ViewModel.ShouldDisplayAskForPlasticCardButton);
                SetMaterializationViewVisibility(true);
            }


        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_actionFragment != null)
            {
                // Both fragment events are hooked only if SetupFragment has already created the
                // fragment.
                _actionFragment.OnMainButtonClicked += ActionFragmentOnMainButtonClicked;
                _actionFragment.OnSecondaryButtonClicked += ActionFragmentOnSecondaryButtonClicked;
            }

            if (_closeButton != null)
            {
                _closeButton.Click += CloseButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_actionFragment != null)
            {
                _actionFragment.OnMainButtonClicked -= ActionFragmentOnMainButtonClicked;
                _actionFragment.OnSecondaryButtonClicked -= ActionFragmentOnSecondaryButtonClicked;
            }

            if (_closeButton != null)
            {
                _closeButton.Click -= CloseButtonOnClick;
            }
        }

        private void ActionFragmentOnMainButtonClicked(object sender, EventArgs e)
        {
            ViewModel?.ConfirmAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void ActionFragmentOnSecondaryButtonClicked(object sender, EventArgs e)
        {
            // Runs detached like the other handlers; a null view model or null command
            // short-circuits the chain, so nothing runs.
            ViewModel?.AskForPlasticAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            ViewModel?.CloseAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Gets the parameter reader for the requested activity
        /// </summary>
        /// <returns>The <see cref="T:DradaDor.Base.ViewModels.IParameterReader" />.</returns>
        /// <param name="intent">Intent calling the activity.</param>
        protected override DradaDor.Base.ViewModels.IParameterReader GetParameterReaderFor(Intent intent)
        {
            // Parameters arrive through the card settings reader over the starting intent.
            return new Core.Parameters.CardSettingsParameterReader(intent);
        }

        /// <summary>
        /// Gets the parameter writer for the requested activity
        /// </summary>
        /// <returns>The <see cref="T:DradaDor.Base.ViewModels.IParameterWriter" />.</returns>
        /// <param name="activity">Activity.</param>
        /// <param name="intent">Intent calling the activity.</param>
        protected override DradaDor.Base.ViewModels.IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // Every target activity gets the same card settings writer, and the type argument is
            // ignored.
            return new Core.Parameters.CardSettingsParameterWriter(intent);
        }

        /// <summary>
        /// Dispose of MaterializationTypeConfirmationActivity resources
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            // Disposed wrappers are nulled so later null checks skip them.
            _closeButton?.Dispose();
            _closeButton = null;

            _titleTextView?.Dispose();
            _titleTextView = null;

            _materializationView?.Dispose();
            _materializationView = null;

            _actionFragment?.Dispose();
            _actionFragment = null;
        }

        #endregion
    }
}
