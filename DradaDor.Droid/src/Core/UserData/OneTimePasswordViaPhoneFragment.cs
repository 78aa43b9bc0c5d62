/*
 * Runs a screen where the user types a one-time code sent to their phone, kept in step with a view
 * model through the base class's find, setup and subscribe hooks. Each edit is pushed into the
 * view model and turns the Confirm button on or off. The view model reports back through
 * OnViewModelPropertyChanged, which redraws the error state, switches the keyboard type, drives
 * the countdown or raises OnShowSuccessFragment. The countdown is a one-shot System.Timers.Timer
 * that re-arms itself each second and marshals its text updates to the UI thread. It shares
 * _initialTimeSpan, _timeSpan and _timerStartTime with StartTimer, ResetTimer and OnResume.
 */
using System;
using System.Timers;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using Java.Lang;
using TextView = Android.Widget.TextView;

namespace DradaDor.Droid.Core.UserData
{
    public class OneTimePasswordViaPhoneFragment : FragmentBase<OneTimePasswordViaPhoneViewModel>
    {
        private TextView _descriptionTextView;
        private EditText _codeEditText;
        private TextView _timerTextView;
        private TextView _sendAgainButton;
        private Button _confirmButton;
        private Timer _timer;
        private TextView _otpErrorTextView;
        private LinearLayout _otpContainerLinearLayout;
        /// <summary>
        /// Countdown length chosen in StartTimer, either 60 or 300 seconds; zero after ResetTimer
        /// or Cleanup.
        /// </summary>
        private TimeSpan _initialTimeSpan;
        /// <summary>
        /// Remaining time, recomputed from elapsed wall-clock time on each tick rather than
        /// decremented, so late ticks or a paused fragment do not make it drift.
        /// </summary>
        private TimeSpan _timeSpan;
        /// <summary>
        /// Wall-clock moment StartTimer armed the timer; OnTimerElapsed subtracts it from
        /// DateTime.Now.
        /// </summary>
        private DateTime _timerStartTime;
        /// <summary>
        /// Raised with this fragment as sender whenever OperationSuccess is reported changed;
        /// SetupSuccessFragment does not look at the new value.
        /// </summary>
        public event EventHandler OnShowSuccessFragment;

        protected override int LayoutId => Resource.Layout.One_Time_Password_Via_Phone_Layout;
        protected override int? LoaderAnimationId => Resource.Id.Otp_LottieAnimationView;

        public OneTimePasswordViaPhoneFragment()
        {
        }

        public OneTimePasswordViaPhoneFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _descriptionTextView = view?.FindViewById<TextView>(Resource.Id.TextView_OtpDescription);
            _codeEditText = view?.FindViewById<EditText>(Resource.Id.EditText_Code);
            _otpErrorTextView = view?.FindViewById<TextView>(Resource.Id.TextView_OtpError);
            _timerTextView = view?.FindViewById<TextView>(Resource.Id.TextView_Timer);
            _sendAgainButton = view?.FindViewById<TextView>(Resource.Id.TextView_SendAgain);
            _confirmButton = view?.FindViewById<Button>(Resource.Id.Button_Confirm);
            _otpContainerLinearLayout = view?.FindViewById<LinearLayout>(Resource.Id.LinearLayout_OtpContainer);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_codeEditText is not null)
            {
                _codeEditText.Hint = Strings.ApplePay_One_Time_Password_PlaceHolder_Code;
            }

            if (_confirmButton is not null)
            {
                _confirmButton.Text = Strings.Confirm;
                _confirmButton.Enabled = false;
            }

            // Starts in the valid state with the normal border and the error label gone; the empty
            // text leaves the label's text as it was.
            SetInvalidMessage(string.Empty, true);
            if (_sendAgainButton is not null)
            {
                // Send Again and the countdown stay hidden until the view model asks for the timer
                // to start or reset.
                SetSendAgainVisibility(ViewStates.Invisible);
                _sendAgainButton.Text = Strings.ApplePay_One_Time_Button_Send_Again;
            }

            if (_timerTextView is not null)
            {
                SetTimerVisibility(ViewStates.Invisible);
            }

            // With AutoReset off, the timer fires once per Start or Enabled = true, so the
            // countdown stops simply by not re-arming it in OnTimerElapsed. Elapsed is attached in
            // SubscribeToViewEvents only if this timer already exists.
            _timer = new Timer(1000) { AutoReset = false };
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_sendAgainButton is not null)
            {
                _sendAgainButton.Click += SendAgainClicked;
            }
            if (_confirmButton is not null)
            {
                _confirmButton.Click += ConfirmButtonClicked;
            }
            if (_codeEditText is not null)
            {
                _codeEditText.TextChanged += CodeEditTextChange;
            }
            if (_timer is not null)
            {
                _timer.Elapsed += OnTimerElapsed;
            }
            if (_descriptionTextView is not null)
            {
                _descriptionTextView.Click += DescriptionTextViewOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_sendAgainButton is not null)
            {
                _sendAgainButton.Click -= SendAgainClicked;
            }
            if (_confirmButton is not null)
            {
                _confirmButton.Click -= ConfirmButtonClicked;
            }
            if (_codeEditText is not null)
            {
                _codeEditText.TextChanged -= CodeEditTextChange;
            }
            if (_timer is not null)
            {
                _timer.Elapsed -= OnTimerElapsed;
            }
            if (_descriptionTextView is not null)
            {
                _descriptionTextView.Click -= DescriptionTextViewOnClick;
            }
        }
        /// <summary>
        /// IsOtpValid and OtpInvalidMessage both redraw the same error state, and ShouldResetTimer
        /// and ShouldStartTimer are the view model's triggers for the countdown.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            switch (propertyName)
            {
                case nameof(OneTimePasswordViaPhoneViewModel.IsOtpValid):
                case nameof(OneTimePasswordViaPhoneViewModel.OtpInvalidMessage):
                    SetOtpErrorTextView();
                    break;
                case nameof(OneTimePasswordViaPhoneViewModel.IsOtpCodeOnlyDigits):
                    SetOtpCodeTextType();
                    break;
                case nameof(OneTimePasswordViaPhoneViewModel.OtpCode):
                    SetOtpCode();
                    break;
                case nameof(OneTimePasswordViaPhoneViewModel.IsBusy):
                    OnViewModelIsBusyChanged(ViewModel.IsBusy);
                    break;
                case nameof(OneTimePasswordViaPhoneViewModel.ShouldResetTimer):
                    ResetTimer();
                    break;
                case nameof(OneTimePasswordViaPhoneViewModel.OperationSuccess):
                    SetupSuccessFragment();
                    break;
                case nameof(OneTimePasswordViaPhoneViewModel.ErrorMessage):
                    SetupErrorMessage();
                    break;
                case nameof(OneTimePasswordViaPhoneViewModel.ShouldStartTimer):
                    SetupTimer();
                    break;
            }
        }

        private void SetupErrorMessage()
        {
            if (ViewModel is null)
            {
                return;
            }

            // A null or whitespace message counts as valid, giving the normal border and a hidden
            // label.
            SetInvalidMessage((ViewModel?.ErrorMessage ?? string.Empty), string.IsNullOrWhiteSpace(ViewModel?.ErrorMessage));
        }

        private void SetupTimer()
        {
            // Only a true flag starts a countdown; ResetTimer runs first so a running countdown is
            // stopped before the new length is set.
            if (ViewModel?.ShouldStartTimer ?? false)
            {
                ResetTimer();
                StartTimer();
            }
        }

        private void SetupSuccessFragment()
        {
            OnShowSuccessFragment?.Invoke(this, EventArgs.Empty);
        }

        private void ResetTimer()
        {
            // Disabling the timer drops any pending tick, and zeroing _timeSpan stops OnResume
            // from restarting it. The label then reads 00:00 in red, and Send Again is shown so a
            // new code can be asked for.
            _timer.Enabled = false;
            SetTimerTextColor(Resource.Color.veryDarkRed);
            _initialTimeSpan = _timeSpan = TimeSpan.Zero;

            if (_timerTextView is not null)
            {
                _timerTextView.Text = _timeSpan.ToString(@"mm\:ss");
            }

            if (ViewModel is not null)
            {
                // Clearing the flag makes ShouldResetTimer act as a one-shot request.
                ViewModel.ShouldResetTimer = false;
            }

            SetSendAgainVisibility(ViewStates.Visible);
        }

        private void SetOtpCode()
        {
            if (_codeEditText is not null)
            {
                // Assigning Text raises TextChanged, so CodeEditTextChange also runs here, writing
                // the text back to OtpCode, clearing errors and re-evaluating the Confirm button.
                _codeEditText.Text = ViewModel?.OtpCode ?? string.Empty;
                // Puts the caret after the last character; a null code gives position 0.
                _codeEditText.SetSelection(ViewModel?.OtpCode?.Length ?? 0);
            }
        }

        private void SendAgainClicked(object sender, EventArgs e)
        {
            // Both controls are hidden until the view model signals ShouldStartTimer or
            // ShouldResetTimer. Clearing the text raises TextChanged, which also disables Confirm.
            SendOtpRequest();
            SetSendAgainVisibility(ViewStates.Invisible);
            SetTimerVisibility(ViewStates.Invisible);

            if (_codeEditText is not null)
            {
                _codeEditText.Text = string.Empty;

                ViewModel?.ResetErrors();
                ViewModel?.ResetOtpIndicators();
            }
        }

        public void SendOtpRequest()
        {
            // Not awaited; failures are handed to the view model's ErrorHandler. It is public so
            // the code can also be sent from outside the fragment.
            ViewModel?.SendOtpAgainCommandAsync?.ExecuteSafeAsync(ViewModel?.ErrorHandler);
        }

        private void ConfirmButtonClicked(object sender, EventArgs e)
        {
            // Moving focus to the container takes it off the edit text before the keyboard is
            // hidden.
            _otpContainerLinearLayout?.RequestFocus();
            KeyboardHelper.HideSoftKeyboard(Activity);

            if (_confirmButton is not null)
            {
                // Stays disabled until the text changes again, since only CodeEditTextChange turns
                // it back on; a second tap cannot resubmit the same code.
                _confirmButton.Enabled = false;
            }

            ViewModel?.ConfirmCommandAsync?.ExecuteSafeAsync(ViewModel?.ErrorHandler);
        }

        private void CodeEditTextChange(object sender, TextChangedEventArgs e)
        {
            if (ViewModel is not null)
            {
                // Every keystroke is pushed to the view model.
                ViewModel.OtpCode = _codeEditText?.Text;
            }

            if (_confirmButton is not null)
            {
                // Whitespace-only input keeps Confirm disabled.
                _confirmButton.Enabled = !string.IsNullOrWhiteSpace(_codeEditText?.Text);
            }

            if (_otpErrorTextView is not null)
            {
                // Any earlier error disappears as soon as the user edits the code.
                _otpErrorTextView.Text = string.Empty;
            }

            ViewModel?.ResetOtpIndicators();
            ViewModel?.ResetErrors();
        }

        private void SetOtpErrorTextView()
        {
            SetInvalidMessage(ViewModel?.OtpInvalidMessage ?? string.Empty,
                              string.IsNullOrWhiteSpace(ViewModel?.OtpInvalidMessage));
        }

        /// <summary>
        /// isValid alone picks the border drawable and whether the label is shown. Non-empty text
        /// replaces the label's text, while empty text keeps the previous one, so ("", false) shows
        /// a red border with whatever message was set last.
        /// </summary>
        private void SetInvalidMessage(string errorText, bool isValid)
        {
            if (_otpErrorTextView is not null && !string.IsNullOrWhiteSpace(errorText))
            {
                _otpErrorTextView.Text = errorText;
            }

            if (isValid)
            {
                _codeEditText?.SetBackgroundResource(Resource.Drawable.otp_editText_border);
                if (_otpErrorTextView is not null)
                {
                    _otpErrorTextView.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                _codeEditText?.SetBackgroundResource(Resource.Drawable.otp_incorrect_input);
                if (_otpErrorTextView is not null)
                {
                    _otpErrorTextView.Visibility = ViewStates.Visible;
                }
            }
        }

        public void SetPhoneNumber(string phoneNumber)
        {
            if (ViewModel is null)
            {
                return;
            }

            // The number is stored even when the description view is missing; only the styled text
            // is skipped.
            ViewModel.PhoneNumber = phoneNumber;

            if (_descriptionTextView is null)
            {
                return;
            }

            // The template is Part1, a newline, Part2 and a trailing space, and its "{0}" marks
            // where the phone number goes. The span covers exactly the inserted text: if "{0}"
            // sits at index 20 and the newline-plus-number-plus-space is 15 characters, indexes 20
            // to 35 are styled.
            string otpDescription = Strings.One_Time_Password_Description_Part1 + System.Environment.NewLine + Strings.One_Time_Password_Description_Part2 + " ";
            int startIndex = otpDescription.IndexOf("{0}", StringComparison.Ordinal);
            string formattedPhoneNumber = System.Environment.NewLine + ViewModel.FormatPhoneNumber() + " ";
            string formattedDescription = string.Format(otpDescription, formattedPhoneNumber);
            int phoneNumberLength = formattedPhoneNumber.Length;
            int endIndex = startIndex + phoneNumberLength;

            // With no "{0}" in the template, IndexOf gives -1 and the description is left
            // unchanged.
            if (startIndex >= 0 && endIndex >= 0 && startIndex <= endIndex)
            {
                SpannableString spanString = new SpannableString(formattedDescription);
                spanString.SetSpan(new CustomTypefaceSpan(_descriptionTextView.Context.UbuntuMedium()), startIndex, endIndex, SpanTypes.ExclusiveExclusive);
                spanString.SetSpan(new StyleSpan(TypefaceStyle.Bold), startIndex, endIndex, SpanTypes.ExclusiveExclusive);

                if (ViewModel?.IsLegalDisclaimerAvailable ?? false)
                {
                    // The icon is drawn in place of the single character just after the phone
                    // number, which is the appended trailing space when "{0}" ends Part2.
                    ImageSpan imageSpan = new ImageSpan(Context, Resource.Drawable.she_info_icon_background);
                    spanString.SetSpan(imageSpan, endIndex, endIndex + 1, 0);
                }

                _descriptionTextView.SetText(spanString, TextView.BufferType.Spannable);
                _descriptionTextView.MovementMethod = LinkMovementMethod.Instance;
            }
        }

        private void DescriptionTextViewOnClick(object sender, EventArgs e)
        {
            KeyboardHelper.HideSoftKeyboard(Activity);
            ViewModel?.DisplayLegalDisclaimerAsyncCommand?.ExecuteSafeAsync(ViewModel?.ErrorHandler);
        }

        private void OnTimerElapsed(object sender, EventArgs e)
        {
            if (_timerTextView is not null && _timeSpan.TotalSeconds >= 0)
            {
                // Runs on a thread-pool thread, and on the UI thread when called from OnResume.
                // For example, 60 s initial with 12.4 s elapsed leaves 47.6 s, shown as 00:47.
                double elapsed = DateTime.Now.Subtract(_timerStartTime).TotalSeconds;
                _timeSpan = _initialTimeSpan.Subtract(TimeSpan.FromSeconds(elapsed));

                if (_timeSpan.TotalSeconds < 0)
                {
                    _timeSpan = TimeSpan.Zero;
                }

                string text = _timeSpan.ToString(@"mm\:ss");
                // The text is formatted here but set on the UI thread, since views cannot be
                // touched from the timer thread.
                Activity?.RunOnUiThread(() =>
                {
                    if (_timerTextView is not null)
                    {
                        _timerTextView.Text = text;
                    }
                });

                if (_timeSpan.TotalSeconds > 0)
                {
                    // A local copy keeps the checked reference stable if Cleanup nulls the field
                    // meanwhile, and the catch covers a timer disposed by Cleanup between the
                    // check and the re-arm.
                    Timer timer = _timer;
                    try
                    {
                        if (timer is not null)
                        {
                            timer.Enabled = true;
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                }
                else
                {
                    // At zero, no re-arm happens and the countdown ends with Send Again visible
                    // and the text in red.
                    Activity?.RunOnUiThread(() =>
                    {
                        SetSendAgainVisibility(ViewStates.Visible);
                        SetTimerTextColor(Resource.Color.veryDarkRed);
                    });
                }
            }
        }

        public void StopTimer()
        {
            if (_timer is not null)
            {
                // Ticks stop but the last text stays visible, and _timeSpan keeps its value, so
                // OnResume will resume ticking if time was left.
                SetTimerVisibility(ViewStates.Visible);
                _timer.Enabled = false;
            }
        }

        public void SetEditPhoneNumberSourcePage(string sourcePage)
        {
            ViewModel?.SetEditPhoneNumberSourcePage(sourcePage);
        }

        public override void OnResume()
        {
            base.OnResume();

            // Because remaining time comes from wall-clock time, this immediate tick catches up on
            // the paused time and re-arms the timer.
            if (_timeSpan.TotalSeconds > 0)
            {
                OnTimerElapsed(this, EventArgs.Empty);
            }
        }

        private void SetTimerTextColor(int color)
        {
            _timerTextView?.SetTextColor(ColorHelper.GetColorFromResourceId(Context, color));
        }

        private void SetSendAgainVisibility(ViewStates visibility)
        {
            if (_sendAgainButton is not null)
            {
                _sendAgainButton.Visibility = visibility;
            }
        }

        private void SetTimerVisibility(ViewStates visibility)
        {
            if (_timerTextView is not null)
            {
                _timerTextView.Visibility = visibility;
            }
        }

        public void SetOtpCodeTextType()
        {
            if (_codeEditText is not null)
            {
                // ?? binds tighter than ?:, so a null view model gives plain text input.
                _codeEditText.InputType = ViewModel?.IsOtpCodeOnlyDigits ?? false ?
                                          InputTypes.ClassNumber : InputTypes.ClassText;
                _codeEditText.RequestFocus();
            }
        }

        private void StartTimer()
        {
            if (ViewModel is null)
            {
                return;
            }

            // Start countdown timer at 5 minutes if user reached maximum tries. Else start timer at 1 minute.
            SetSendAgainVisibility(ViewStates.Invisible);
            SetTimerVisibility(ViewStates.Visible);
            // Blue while counting; ResetTimer and the final tick switch it to red.
            SetTimerTextColor(Resource.Color.denimBlue1);
            _initialTimeSpan = _timeSpan = ViewModel.HasReachedTooManyRequests ?
                                           TimeSpan.FromSeconds(300) : TimeSpan.FromSeconds(60);

            if (_timerTextView is not null)
            {
                _timerTextView.Text = _timeSpan.ToString(@"mm\:ss");
            }

            // Recorded just before Start, so the first tick sees about one second elapsed.
            _timerStartTime = DateTime.Now;
            _timer?.Start();
        }

        public void RequestFocus()
        {
            _codeEditText?.RequestFocus();
            KeyboardHelper.ShowSoftKeyboard(Activity, _codeEditText);
        }

        public void ClearControls()
        {
            if (ViewModel is not null)
            {
                // Only the view model is touched; the edit text follows through the OtpCode case
                // in OnViewModelPropertyChanged when that change is reported.
                ViewModel.OtpCode = string.Empty;
                ViewModel.ResetOtpIndicators();
                ViewModel.ResetErrors();
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();

            _descriptionTextView?.Dispose();
            _descriptionTextView = null;

            _codeEditText?.Dispose();
            _codeEditText = null;

            _timerTextView?.Dispose();
            _timerTextView = null;

            _sendAgainButton?.Dispose();
            _sendAgainButton = null;

            _confirmButton?.Dispose();
            _confirmButton = null;

            // Disposing the timer can race a tick still in flight, which OnTimerElapsed absorbs by
            // catching ObjectDisposedException.
            _timer?.Dispose();
            _timer = null;

            _otpErrorTextView?.Dispose();
            _otpErrorTextView = null;

            // Zeroed so a later OnResume does not tick against a disposed timer.
            _initialTimeSpan = _timeSpan = TimeSpan.Zero;
            _timerStartTime = default;

            _otpContainerLinearLayout?.Dispose();
            _otpContainerLinearLayout = null;
        }
    }
}
