/*
 * Android portrait tutorial screen that walks through the view model's Pages one step at a time.
 * SwitchPage renders the page at CurrentStep: its title, its description and an "n of total"
 * label, plus the progress bar, a Next or Start button, and an image looked up in _images. It runs
 * from UpdateBindings and whenever CurrentStep changes, while a TutorialType change relabels the
 * Start button. Next and Start both run ExecuteNextAsyncCommand, and close and back run
 * CloseAsyncCommand, all without awaiting. GetParameterWriterFor picks the intent writer by
 * destination activity type, and TutorialParameterReader reads incoming extras.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Core.Modules.MorePage;
using DradaDor.Base.ViewModels;
using DradaDor.Base.Utilities;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.CardDetail;
using DradaDor.Droid.Core.MainPage;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using DradaDor.Models.Configuration;

namespace DradaDor.Droid.Core.MorePage
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class TutorialActivity : ActivityBase<TutorialViewModel>
    {
        private TextView _titleTextView;
        private TextView _titlePageTextView;
        private AppCompatImageButton _closeButton;
        private ImageView _imageView;
        private TextView _descriptionTextView;
        private AppCompatButton _nextButton;
        private AppCompatButton _startButton;
        private ProgressBar _progressBar;

        public const string CloseBehaviorExtra = nameof(CloseBehaviorExtra);
        public const string FromPopinExtra = nameof(FromPopinExtra);
        public const string TutorialTypeExtra = nameof(TutorialTypeExtra);
        /// <summary>
        /// Unlike the nameof-based keys above, these are literal strings, so CardRefExtra's value
        /// is "CardRef" rather than the constant's name.
        /// </summary>
        public const string CardRefExtra = "CardRef";
        public const string CardClassExtra = "CardClass";

        protected override int LayoutId => Resource.Layout.activity_tutorial;

        /// <summary>
        /// Keys are the page type, an underscore and the page number, built the same way in
        /// SwitchPage. VirtualCardSetup has three entries (_0, _1, _2), and every other type has
        /// only _0. A page whose key is absent makes the indexer throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<string, int> _images = new Dictionary<string, int>
        {
            { $"{TutorialPageTypes.BasicAdvertising}_0", Resource.Drawable.ic_basic_avertising_04},

            { $"{TutorialPageTypes.ContactlessPayment}_0", Resource.Drawable.ic_contactless_payment_01},

            { $"{TutorialPageTypes.CardActivation}_0", Resource.Drawable.ic_card_activation_01},
            
            { $"{TutorialPageTypes.VirtualCardSetup}_0", Resource.Drawable.ic_virtual_card_setup_01},
            { $"{TutorialPageTypes.VirtualCardSetup}_1", Resource.Drawable.ic_virtual_card_setup_02},
            { $"{TutorialPageTypes.VirtualCardSetup}_2", Resource.Drawable.ic_virtual_card_setup_03},

            { $"{TutorialPageTypes.BalanceCheck}_0", Resource.Drawable.ic_balance_check_01},
            { $"{TutorialPageTypes.LostOrStolenOrExpiredCard}_0", Resource.Drawable.ic_lost_or_stolen_or_expired_01},
            { $"{TutorialPageTypes.CountersSideCardAreIncomplete}_0", Resource.Drawable.ic_counters_side_card_are_incomplete_01},
        };

        public TutorialActivity()
        {
        }

        public TutorialActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            _titlePageTextView = FindViewById<TextView>(Resource.Id.title_page_textview);
            _titleTextView = FindViewById<TextView>(Resource.Id.title_textview);
            _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.close_button);
            _imageView = FindViewById<ImageView>(Resource.Id.image_view);
            _descriptionTextView = FindViewById<TextView>(Resource.Id.description_textview);
            _nextButton = FindViewById<AppCompatButton>(Resource.Id.next_button);
            _startButton = FindViewById<AppCompatButton>(Resource.Id.start_button);
            _progressBar = FindViewById<ProgressBar>(Resource.Id.progress_bar);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_nextButton != null)
            {
                // Both buttons start hidden. For a valid page, SwitchPage makes exactly one of
                // them visible.
                _nextButton.Visibility = ViewStates.Gone;

                _nextButton.Text = Strings.Tutorial_Button_Next;
            }

            if (_startButton != null)
            {
                _startButton.Visibility = ViewStates.Gone;
                // This default label is replaced by UpdateButtonTexts when TutorialType changes.
                _startButton.Text = Strings.Tutorial_Button_LetsStart;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += OnCloseButtonClicked;
            }

            if (_nextButton != null)
            {
                _nextButton.Click += NextButton_Click;
            }

            if (_startButton != null)
            {
                _startButton.Click += StartButton_Click;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click -= OnCloseButtonClicked;
            }

            if (_nextButton != null)
            {
                _nextButton.Click -= NextButton_Click;
            }

            if (_startButton != null)
            {
                _startButton.Click -= StartButton_Click;
            }
        }

        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // CardDetailActivity gets a CardDetailParameterWriter and MainActivity gets a
            // CardParameterWriter. Any other destination falls back to the base writer.
            if (activity == typeof(CardDetailActivity))
            {
                return new CardDetailParameterWriter(intent);
            }
            else if(activity == typeof(MainActivity))
            {
                return new CardParameterWriter(intent);
            }

            return base.GetParameterWriterFor(activity, intent);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Property names other than these two are ignored here.
            switch (propertyName)
            {
                case nameof(TutorialViewModel.CurrentStep):
                    {
                        SwitchPage(ViewModel.CurrentStep);
                        break;
                    }
                case nameof(TutorialViewModel.TutorialType):
                    {
                        UpdateButtonTexts();
                        break;
                    }
            }
        }

        private void SwitchPage(int pageIndex)
        {
            // Out-of-range indices return before any view is touched. If ViewModel is null, the
            // lifted comparison `pageIndex >= null` is false, so execution passes on. currentPage
            // is then null and the method returns at the next check.
            if(pageIndex < 0 || pageIndex >= ViewModel?.Pages.Count)
            {
                return;
            }

            var currentPage = ViewModel?.Pages[pageIndex];

            if(currentPage == null)
            {
                return;
            }

            // Button visibility, the label and the progress bar use NumberOfSteps, not
            // Pages.Count.
            var numberOfSteps = ViewModel.NumberOfSteps;

            if (_titleTextView != null)
            {
                _titleTextView.Text = currentPage.Title;
            }

            if (_descriptionTextView != null)
            {
                _descriptionTextView.Text = currentPage.Description;
            }

            if (_nextButton != null)
            {
                // Next shows on every step but the last, and Start shows only on the last. For
                // example, with numberOfSteps 3, indices 0 and 1 show Next and index 2 shows
                // Start.
                _nextButton.Visibility = pageIndex < numberOfSteps - 1
                    ? ViewStates.Visible
                    : ViewStates.Gone;
            }

            if (_startButton != null)
            {
                _startButton.Visibility = pageIndex >= numberOfSteps - 1
                    ? ViewStates.Visible
                    : ViewStates.Gone;
            }

            if (_titlePageTextView != null)
            {
                // currentPage.Text is a format string receiving the one-based step and the total.
                // Index 1 of 3 passes 2 and 3.
                _titlePageTextView.Text = string.Format(currentPage.Text, (pageIndex + 1), numberOfSteps);
            }

            if(_progressBar != null)
            {
                // Progress is one-based, so the bar is full on the last step. Index 0 of 4 gives
                // 1/4.
                _progressBar.Max = numberOfSteps;
                _progressBar.Progress = pageIndex + 1;
            }

            // The image key comes from the page's Type and PageNumber, not from pageIndex.
            _imageView?.SetImageResource(_images[$"{currentPage.Type}_{currentPage.PageNumber}"]);
        }

        private void UpdateButtonTexts()
        {
            if (ViewModel == null)
            {
                return;
            }

            if (_startButton == null)
            {
                return;
            }

            // Any TutorialType other than Onboarding or VirtualCardSetup makes the switch throw
            // ArgumentOutOfRangeException, out of the property-change callback.
            var startText = ViewModel?.TutorialType switch
            {
                TutorialTypes.Onboarding => Strings.Tutorial_Button_LetsStart,
                TutorialTypes.VirtualCardSetup => Strings.Tutorial_Button_VirtualCard_Setup_Contactless_Payment,
                _ => throw new ArgumentOutOfRangeException()
            };

            _startButton.Text = startText;
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // Re-renders whatever step the view model currently holds, so the screen matches it
            // after binding.
            SwitchPage(ViewModel.CurrentStep);
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.ExecuteNextAsyncCommand?.ExecuteAsync(), ViewModel.ErrorHandler, default, nameof(NextButton_Click));
        }

        private void StartButton_Click(object sender, EventArgs e)
        {
            // Start runs the same command as Next. What happens after the last step is left to
            // that command.
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.ExecuteNextAsyncCommand?.ExecuteAsync(), ViewModel.ErrorHandler, default, nameof(StartButton_Click));
        }

        public override void OnBackPressed()
        {
            // Both steps run: the base back handling first, then the view model's close command.
            base.OnBackPressed();

            Close();
        }

        private void OnCloseButtonClicked(object sender, EventArgs e)
        {
            Close();
        }

        private void Close()
        {
            // Started without awaiting. FireAndForgetSafeAsync receives the view model's
            // ErrorHandler and this method's name.
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.CloseAsyncCommand.ExecuteAsync(), ViewModel.ErrorHandler, default, nameof(Close));
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // Resource id 0 clears the drawable before the reference is dropped.
            _closeButton?.SetImageResource(0);
            _closeButton = null;
            _imageView?.SetImageResource(0);
            _imageView = null;
            _titleTextView = null;
            _titlePageTextView = null;
            _descriptionTextView = null;
            _startButton = null;
            _nextButton = null;
            _progressBar = null;
        }

        protected override IParameterReader GetParameterReaderFor(Android.Content.Intent intent)
        {
            // Each launch intent is wrapped in a TutorialParameterReader, which handles this
            // activity's incoming extras.
            return new TutorialParameterReader(intent);
        }
    }
}
