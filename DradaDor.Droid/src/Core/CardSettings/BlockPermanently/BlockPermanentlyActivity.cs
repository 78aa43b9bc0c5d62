/*
 * Drives the screen where a user asks to block a card permanently, mirroring
 * BlockPermanentlyViewModel state onto views and turning clicks into view-model commands.
 * UpdateBindings pushes the current state into the form, and OnViewModelPropertyChanged refreshes
 * only the view that matches each changed property. Choosing a reason opens
 * BlockingReasonModalActivity, whose Ok result comes back through OnActivityResult and is handed
 * to the view model. When BlockCardPermanentlySuccess turns true, the back button gives way to a
 * close button and a confirmation fragment is placed into its container view.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardSettings.BlockPermanently;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using Result = Android.App.Result;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently
{
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class BlockPermanentlyActivity : ActivityBase<BlockPermanentlyViewModel>
    {
        /// <summary>
        /// Tag used to find an already attached confirmation fragment before creating one. Where
        /// this name is used as a value it resolves to this string; in the cast and in new it names
        /// the fragment type.
        /// </summary>
        const string BlockCardPermanentlyRequestConfirmationFragment = "BlockCardPermanentlyRequestConfirmationFragmentTag";
        
        TextView? _titleTextView;
        AppCompatImageButton? _backButton;
        AppCompatImageButton? _closeButton;
        PermanentBlockReasonSelectionButton? _permanentBlockReasonSelectionButton;
        TextView? _messageTextView;
        TextView? _optionalMessageTextView;
        AppCompatButton? _blockButton;
        TextView? _warningMessageTextView;
        TextView? _warningMessageBrandsTextView;
        ScrollView? _warningMessageScrollView;
        /// <summary>
        /// Kept so Cleanup can dispose it; ShowRequestConfirmationPage reuses the one found by tag
        /// when present.
        /// </summary>
        BlockCardPermanentlyRequestConfirmationFragment? _blockCardPermanentlyRequestConfirmationFragment;
        View? _blockCardPermanentlyRequestConfirmationView;

        protected override int LayoutId => Resource.Layout.screen_block_card_permanently;

        protected override int? LoaderAnimationId => Resource.Id.animdroid_loader;

        protected override void FindControls()
        {
            base.FindControls();

            _titleTextView = FindViewById<TextView>(Resource.Id.block_card_permanently_page_title);
            _backButton = FindViewById<AppCompatImageButton>(Resource.Id.block_card_permanently_back_button);
            _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.block_card_permanently_close_button);
            _permanentBlockReasonSelectionButton = FindViewById<PermanentBlockReasonSelectionButton>(Resource.Id.block_card_permanently_reason_button);
            _messageTextView = FindViewById<TextView>(Resource.Id.block_card_permanently_label_message);
            _optionalMessageTextView = FindViewById<TextView>(Resource.Id.block_card_permanently_optional_message);
            _blockButton = FindViewById<AppCompatButton>(Resource.Id.top_up_block_card_permanently_button);
            _warningMessageTextView = FindViewById<TextView>(Resource.Id.block_card_permanently_warning_label);
            _warningMessageBrandsTextView = FindViewById<TextView>(Resource.Id.block_card_permanently_warning_list);
            _warningMessageScrollView = FindViewById<ScrollView>(Resource.Id.block_card_permanently_warning_card_view);
            // Container for the confirmation fragment, hidden by UpdateBindings and shown by
            // ShowRequestConfirmationPage.
            _blockCardPermanentlyRequestConfirmationView = FindViewById<View>(Resource.Id.block_card_permanently_request_confirmation_fragment_container);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            // The brand warning stays hidden until SetWarningMessageStrategy receives both a brand
            // list and its text.
            if (_warningMessageScrollView != null)
                _warningMessageScrollView.Visibility = ViewStates.Gone;
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_backButton != null)
                _backButton.Click += BackButtonOnClick;

            if (_permanentBlockReasonSelectionButton != null)
                _permanentBlockReasonSelectionButton.Click += BlockingReasonSelectionButtonOnClick;

            if (_blockButton != null)
                _blockButton.Click += BlockButtonOnClick;
            
            // The close button appears only on the confirmation page and is wired to the same
            // handler as back, so it just finishes the activity.
            if (_closeButton != null)
                _closeButton.Click += BackButtonOnClick;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_backButton != null)
                _backButton.Click -= BackButtonOnClick;

            if (_permanentBlockReasonSelectionButton != null)
                _permanentBlockReasonSelectionButton.Click -= BlockingReasonSelectionButtonOnClick;

            if (_blockButton != null)
                _blockButton.Click -= BlockButtonOnClick;
            
            if (_closeButton != null)
                _closeButton.Click -= CloseButtonOnClick;
        }
        
        void CloseButtonOnClick(object? sender, EventArgs e)
        {
            ViewModel?.CancelCommand.ExecuteAsync().FireAndForgetSafeAsync();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            // Each case refreshes only the view bound to that property; property names not listed
            // here are ignored by this screen.
            switch (propertyName)
            {
                // The enabled state comes straight from the view model; this screen applies no
                // rule of its own.
                case nameof(BlockPermanentlyViewModel.IsBlockingPermanentlyButtonEnabled):
                    UpdateIsBlockingPermanentlyButtonEnabled();
                    break;
                case nameof(BlockPermanentlyViewModel.SelectedBlockingReason):
                    UpdateSelectedBlockingReason();
                    break;
                case nameof(BlockPermanentlyViewModel.MainMessage):
                    UpdateMainMessage(ViewModel.MainMessage);
                    break;
                case nameof(BlockPermanentlyViewModel.BlockCardPermanentlySuccess):
                    ShowRequestConfirmationPage();
                    break;
                case nameof(BlockPermanentlyViewModel.PageTitle):
                    UpdatePageTitle(ViewModel.PageTitle);
                    break;
                case nameof(BlockPermanentlyViewModel.BlockButtonText):
                    UpdateButtonText(ViewModel.BlockButtonText);
                    break;
                case nameof(BlockPermanentlyViewModel.CustomMessageText):
                    UpdateCustomText(ViewModel.CustomMessageText);
                    break;
                case nameof(BlockPermanentlyViewModel.ReasonMessage):
                    UpdateReasonMessage(ViewModel.ReasonMessage);
                    break;
                case nameof(BlockPermanentlyViewModel.IsBlockReasonPrefilled):
                    // A prefilled reason cannot be changed here, so the reason button stops
                    // accepting clicks.
                    SetSelectionButtonClickable(!ViewModel.IsBlockReasonPrefilled);
                    break;
                case nameof(BlockPermanentlyViewModel.WarningMessage):
                    SetWarningMessageTitle(ViewModel.WarningMessage);
                    break;
                // Both properties feed one check, so a change to either re-evaluates whether the
                // brand warning can be shown.
                case nameof(BlockPermanentlyViewModel.Brands):
                case nameof(BlockPermanentlyViewModel.WarningMessageBrands):
                    SetWarningMessageStrategy(ViewModel.Brands, ViewModel.WarningMessageBrands);
                    break;
            }
        }
        private void SetWarningMessageTitle(string warningMessage)
        {
            // A blank message leaves the existing label text in place instead of clearing it.
            if (string.IsNullOrWhiteSpace(warningMessage))
                return;
            if (_warningMessageTextView != null)
                _warningMessageTextView.Text = warningMessage;
        }
        private void SetWarningMessageStrategy(System.Collections.Generic.IList<string> brands, string warningMessageBrands)
        {
            // Returns early when the list exists but has no items, or when the brand text is
            // blank; a null list does not stop it. For example, two brands with text "A, B" make
            // the scroll view visible and show that text, while an empty list keeps it hidden.
            if ((brands is { Count: < 1 }) || string.IsNullOrWhiteSpace(warningMessageBrands))
                return;
            if (_warningMessageScrollView != null)
                _warningMessageScrollView.Visibility = ViewStates.Visible;
            if (_warningMessageBrandsTextView != null)
                _warningMessageBrandsTextView.Text = warningMessageBrands;
        }

        private void SetSelectionButtonClickable(bool clickable)
        {
            if(_permanentBlockReasonSelectionButton != null)
                _permanentBlockReasonSelectionButton.Clickable = clickable;
        }

        private void UpdateReasonMessage(string reason)
        {
            // Shows the reason text supplied by the view model, which is how a prefilled reason
            // reaches the button.
            _permanentBlockReasonSelectionButton?.SetReason(reason);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            // Resets to the form state: the confirmation container and close button stay hidden
            // until ShowRequestConfirmationPage shows them again.
            if (_blockCardPermanentlyRequestConfirmationView != null)
                _blockCardPermanentlyRequestConfirmationView.Visibility = ViewStates.Gone;
            if (_closeButton != null)
                _closeButton.Visibility = ViewStates.Gone;
            
            // These two helpers check ViewModel themselves, so they run before the null check
            // below.
            UpdateIsBlockingPermanentlyButtonEnabled();
            UpdateSelectedBlockingReason();

            if (ViewModel != null)
            {
                UpdateButtonText(ViewModel.BlockButtonText);
                UpdatePageTitle(ViewModel.PageTitle);
                UpdateCustomText(ViewModel.CustomMessageText);
                UpdateMainMessage(ViewModel.MainMessage);
                UpdateReasonMessage(ViewModel.ReasonMessage);
            }
        }

        private void BackButtonOnClick(System.Object? sender, System.EventArgs e)
        {
            // Finishing without setting a result means the caller sees the default canceled
            // result.
            Finish();
        }

        private void BlockingReasonSelectionButtonOnClick(object? sender, EventArgs e)
        {
            // Commands run fire-and-forget so the click handler returns at once; failures go to
            // the view model's error handler.
            ViewModel?.NavigateToBlockingReasonModalCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void BlockButtonOnClick(object? sender, EventArgs e)
        {
            ViewModel?.BlockPermanentlyCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void UpdateSelectedBlockingReason()
        {
            // Runs only when the view model exists and the reason is not prefilled; a null view
            // model gives null, which does not equal false, so the update is skipped.
            if (ViewModel?.IsBlockReasonPrefilled == false)
                _permanentBlockReasonSelectionButton?.SetData(ViewModel.SelectedBlockingReason);
        }

        private void UpdateIsBlockingPermanentlyButtonEnabled()
        {
            // Skipped when either the button or the view model is missing, which leaves the
            // button's current enabled state.
            if (_blockButton != null && ViewModel != null)
                _blockButton.Enabled = ViewModel.IsBlockingPermanentlyButtonEnabled;
        }
        
        private void UpdateMainMessage(string? mainMessage)
        {
            if (_messageTextView != null)
                _messageTextView.Text = mainMessage;
        }

        private void UpdateCustomText(string? customMessage)
        {
            if (_optionalMessageTextView == null)
                return;

            // Visibility follows the view model's current CustomMessageText, not the argument;
            // Invisible keeps the label's layout space so surrounding views do not move.
            if (ViewModel?.CustomMessageText == null)
            {
                _optionalMessageTextView.Visibility = ViewStates.Invisible;
                return;
            }
            
            _optionalMessageTextView.Text = customMessage;
            _optionalMessageTextView.Visibility = ViewStates.Visible;
        }

        private void UpdateButtonText(string blockButtonText)
        {
            if (_blockButton == null)
                return;
            _blockButton.Text = blockButtonText;
        }

        private void UpdatePageTitle(string? pageTitle)
        {
            if (_titleTextView == null)
                return;
            _titleTextView.Text = pageTitle;
        }

        protected override IParameterWriter? GetParameterWriterFor(Type activity, Intent? intent)
        {
            // Picks how navigation parameters are written for the target: the reason modal and the
            // success screen each get their own writer, and any other target gets null.
            if (activity == typeof(BlockingReasonModalActivity))
                return new BlockingReasonParameterWriter(intent);
            if(activity == typeof(MaterializationSuccessActivity))
                return new CardSettingsParameterWriter(intent);
            
            return null;
        }

        protected override IParameterReader GetParameterReaderFor(Intent? intent)
        {
            // The incoming intent is read as card settings parameters.
            return new CardSettingsParameterReader(intent);
        }

        private static IParameterReader GetParameterReaderForBlockingReason(Intent? data)
        {
            return new BlockingReasonResultReader(data);
        }

        protected override void
            OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent? data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Canceled or other non-Ok results are ignored, so the view model keeps its previous
            // reason.
            if (resultCode != Result.Ok)
                return;

            // Any Ok result is read as a blocking reason result, regardless of requestCode.
            var resultReader = GetParameterReaderForBlockingReason(data);
            ViewModel?.OnModalResultAsync(resultReader).FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void ShowRequestConfirmationPage()
        {
            // Acts only on a true success flag, so a change of the property to false leaves the
            // form in place.
            if (ViewModel == null || (ViewModel.BlockCardPermanentlySuccess == false))
                return;
            if (_backButton != null)
                _backButton.Visibility = ViewStates.Gone;
            if (_closeButton != null)
                _closeButton.Visibility = ViewStates.Visible;
            
            // Reusing a fragment already registered under the tag avoids adding a second copy when
            // this runs again.
            _blockCardPermanentlyRequestConfirmationFragment = (BlockCardPermanentlyRequestConfirmationFragment?)SupportFragmentManager.FindFragmentByTag(BlockCardPermanentlyRequestConfirmationFragment) 
                                                               ?? new BlockCardPermanentlyRequestConfirmationFragment();
            // CommitAllowingStateLoss lets the transaction go through even after the activity
            // state has been saved, at the cost of the change not being kept in that saved state.
            SupportFragmentManager?
                .BeginTransaction()
                .Replace(Resource.Id.block_card_permanently_request_confirmation_fragment_container, _blockCardPermanentlyRequestConfirmationFragment, BlockCardPermanentlyRequestConfirmationFragment)
                .CommitAllowingStateLoss();

            // The container was hidden in UpdateBindings and must be made visible for the fragment
            // to appear.
            if (_blockCardPermanentlyRequestConfirmationView != null)
                _blockCardPermanentlyRequestConfirmationView.Visibility = ViewStates.Visible;
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            // View fields are only dropped, while the confirmation view and fragment wrappers are
            // also disposed.
            _titleTextView = null;
            _backButton = null;
            _closeButton = null;
            _permanentBlockReasonSelectionButton = null;
            _messageTextView = null;
            _optionalMessageTextView = null;
            _blockButton = null;
            _warningMessageScrollView = null;
            _warningMessageTextView = null;
            _warningMessageBrandsTextView = null;
            _blockCardPermanentlyRequestConfirmationView?.Dispose();
            _blockCardPermanentlyRequestConfirmationView = null;
            _blockCardPermanentlyRequestConfirmationFragment?.Dispose();
            _blockCardPermanentlyRequestConfirmationFragment = null;
        }
    }
}
