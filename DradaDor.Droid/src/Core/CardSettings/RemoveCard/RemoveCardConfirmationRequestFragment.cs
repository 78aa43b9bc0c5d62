/*
 * Shows the card-removal confirmation text, a disclaimer and a confirm button, and re-raises each
 * button click as ConfirmButtonPressed for the hosting activity. Only the string constructor sets
 * the disclaimer, so an instance built with either of the other constructors leaves it null.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Droid.Base;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.CardSettings.RemoveCard;

public class RemoveCardConfirmationRequestFragment : FragmentBase
{
    private AppCompatButton _confirmButton;
    private TextView _informationTextView;
    private TextView _confirmationTextView;
    private string _customDisclaimerText;

    public event EventHandler ConfirmButtonPressed;

    protected override int LayoutId => Resource.Layout.FragmentRemoveCardConfirmationRequest;

    public RemoveCardConfirmationRequestFragment()
    {
    }

    public RemoveCardConfirmationRequestFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
    {
    }

    public RemoveCardConfirmationRequestFragment(string customDisclaimerText)
    {
        _customDisclaimerText = customDisclaimerText;
    }

    protected override void FindControls(View view)
    {
        base.FindControls(view);

        _confirmationTextView = view.FindViewById<TextView>(Resource.Id.cardConfirmationRequestConfirmationTextView);
        _informationTextView = view.FindViewById<TextView>(Resource.Id.cardConfirmationRequestDisclaimerTextView);
        _confirmButton = view.FindViewById<AppCompatButton>(Resource.Id.cardConfirmationRequestConfirmButton);
    }

    protected override void SetupControls(View view)
    {
        base.SetupControls(view);

        if (_confirmationTextView != null)
        {
            _confirmationTextView.Text = Strings.Remove_Card_Description;
        }

        if (_informationTextView != null)
        {
            // With a null disclaimer, the text view shows no text.
            _informationTextView.Text = _customDisclaimerText;
        }

        if (_confirmButton != null)
        {
            _confirmButton.Text = Strings.Confirm;
        }
    }

    protected override void SubscribeToViewEvents()
    {
        base.SubscribeToViewEvents();

        if (_confirmButton != null)
        {
            _confirmButton.Click += OnConfirmButtonClick;
        }
    }

    protected override void UnsubscribeFromViewEvents()
    {
        base.UnsubscribeFromViewEvents();

        if (_confirmButton != null)
        {
            _confirmButton.Click -= OnConfirmButtonClick;
        }
    }

    /// <summary>
    /// Forwards the button as sender along with the original arguments. With no subscribers, the
    /// null-conditional makes this do nothing.
    /// </summary>
    private void OnConfirmButtonClick(object sender, EventArgs e)
    {
        ConfirmButtonPressed?.Invoke(sender, e);
    }

    /// <summary>
    /// Disposes the view peers after the base cleanup and drops the disclaimer text, so a later
    /// SetupControls on this instance would show no disclaimer.
    /// </summary>
    public override void Cleanup()
    {
        base.Cleanup();

        _confirmButton?.Dispose();
        _confirmButton = null;

        _informationTextView?.Dispose();
        _informationTextView = null;

        _confirmationTextView?.Dispose();
        _confirmationTextView = null;

        _customDisclaimerText = null;
    }
}
