/*
 * Shows the closing screen of the block-and-replace flow in portrait: a toolbar with the
 * block-and-replace title and a close button, and an ActionFragment with a success image, title,
 * description, an all-done button and a null secondary button title. SetupControls builds the
 * fragment and places it in its container. SubscribeToViewEvents hooks the fragment's main button
 * only when the fragment already exists, and always tries to hook the close button. These run the
 * view model's confirm and close commands without awaiting them. Cleanup disposes the views and
 * the fragment and clears their fields.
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
    public class MaterializationSuccessActivity : ActivityBase<MaterializationSuccessViewModel>
    {
        #region Constants

        /// <summary>
        /// nameof makes the tag equal to the constant's own name; it labels the fragment inside the
        /// fragment manager.
        /// </summary>
        private const string MaterializationSuccessConfirmationFragmentTag = nameof(MaterializationSuccessConfirmationFragmentTag);

        #endregion

        #region Properties

        protected override int LayoutId => Resource.Layout.activity_materialization_success;

        #endregion

        #region Attributes

        /// <summary>
        /// Created afresh by each SetupFragment call; the subscribe and unsubscribe methods skip it
        /// while it is null.
        /// </summary>
        private ActionFragment _actionFragment;
        private View _materializationSuccessView;
        private AppCompatImageButton _closeButton;
        private TextView _titleTextView;
        #endregion

        #region Constructors

        public MaterializationSuccessActivity()
        {
        }

        public MaterializationSuccessActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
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
            // The close button and title are looked up only inside the toolbar, so a layout
            // without one leaves both fields null and every later null check skips them.
            if (toolbar != null)
            {
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.btnClose);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.tvTitle);
            }
            _materializationSuccessView = FindViewById(Resource.Id.layoutMaterializationSuccessFragment);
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
        }

        private void SetupFragment()
        {
            _actionFragment = new ActionFragment(
                resourceId: Resource.Drawable.ic_card_materialize_success,
                title: DradaDor.Localization.Strings.Materialization_Block_And_Replace_Confirmation_Title,
                description: DradaDor.Localization.Strings.Materialization_Block_And_Replace_Confirmation_Description,
                mainButtonTitle: DradaDor.Localization.Strings.All_Done_Message,
                secondaryButtonTitle: null);
            // Replace removes whatever fragment sits in the container, including one restored
            // under the same tag, and puts the new one there. CommitAllowingStateLoss does not
            // throw after the state is saved, but the change may then be lost on restore. If
            // SupportFragmentManager is null the whole chain is skipped.
            SupportFragmentManager
                ?.BeginTransaction()
                .Replace(Resource.Id.layoutMaterializationSuccessFragment, _actionFragment, MaterializationSuccessConfirmationFragmentTag)
                .CommitAllowingStateLoss();

        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // The fragment exists only after SetupFragment has run; before that, the main button
            // event is not hooked.
            if (_actionFragment != null)
            {
                _actionFragment.OnMainButtonClicked += ActionFragmentOnMainButtonClicked;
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
            }

            if (_closeButton != null)
            {
                _closeButton.Click -= CloseButtonOnClick;
            }
        }

        private void ActionFragmentOnMainButtonClicked(object sender, EventArgs e)
        {
            // The null-conditional chain short-circuits the whole expression, so with no view
            // model or no command nothing runs and ErrorHandler is never read. Otherwise the
            // command task goes to FireAndForgetSafeAsync with the view model's ErrorHandler, and
            // the click returns without waiting.
            ViewModel?.ConfirmAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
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
            // The view model's incoming parameters are read from the intent that started this
            // activity.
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
            // The activity type is not used; every target gets a card settings writer over the
            // given intent.
            return new Core.Parameters.CardSettingsParameterWriter(intent);
        }

        /// <summary>
        /// Dispose of MaterializationSuccessActivity resources
        /// </summary>
        protected override void Cleanup()
        {
            // Each wrapper is disposed and its field nulled, so later null checks see null and
            // skip it.
            base.Cleanup();

            _closeButton?.Dispose();
            _closeButton = null;

            _titleTextView?.Dispose();
            _titleTextView = null;

            _materializationSuccessView?.Dispose();
            _materializationSuccessView = null;

            _actionFragment?.Dispose();
            _actionFragment = null;
        }

        #endregion
    }
}
