/*
 * Portrait screen with a title, a cancel button and a one-button fragment hosted in a container
 * view. The fragment is found by tag or created, then placed once. It is configured with the view
 * model's button type, action callback and wallet provider during setup, on binding updates and
 * whenever OneButtonToGoType changes. The fragment's action runs OnActionAsyncCommand, while
 * cancel and back both run CancelAsyncCommand. The parameter writer for the next screen depends on
 * whether the wallet provider is ApplePay.
 */
using System;
using AndroidX.AppCompat.Widget;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Payment;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using DradaDor.Models.Enums;
using Android.Views;
using Android.Widget;

namespace DradaDor.Droid.Core.Payment;

[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class PaymentMandatoryLockingMethodActivity : ActivityBase<PaymentMandatoryLockingMethodViewModel>
{
    /// <summary>
    /// Tag used to find an existing fragment instance, for example after the activity is recreated,
    /// instead of adding a second one.
    /// </summary>
    private const string OneButtonGoToFragmentTag = nameof(OneButtonGoToFragmentTag);
    private View? _oneButtonGoToView;
    private TextView? _titleTextView;
    private AppCompatImageButton? _cancelButton;
    private OneButtonGoToFragment? _oneButtonGoToFragment;

    #region Constructors

    public PaymentMandatoryLockingMethodActivity()
    {
    }

    /// <summary>
    /// Constructor the Xamarin runtime uses when it wraps an existing Java instance.
    /// </summary>
    public PaymentMandatoryLockingMethodActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
    {
    }

    #endregion

    #region ActivityBase Overridden Methods

    protected override int LayoutId => Resource.Layout.fragment_payment_mandatory_locking_method;

    protected override void FindControls()
    {
        base.FindControls();

        _oneButtonGoToView = FindViewById<View>(Resource.Id.one_button_go_to_view);
        _titleTextView = FindViewById<TextView>(Resource.Id.textview_title);
        _cancelButton = FindViewById<AppCompatImageButton>(Resource.Id.button_cancel);
    }

    protected override void SetupControls()
    {
        base.SetupControls();

        if (_titleTextView is not null)
        {
            _titleTextView.Text = Strings.MerchantEmvQrCode_Locking_System_Title;
        }

        // Called from both SetupControls and UpdateBindings, so it must cope with running several
        // times; the fragment is only placed while _oneButtonGoToFragment is still null.
        UpdateOnButtonGoToView();
    }

    protected override void UpdateBindings()
    {
        base.UpdateBindings();

        UpdateOnButtonGoToView();
    }

    protected override void SubscribeToViewEvents()
    {
        base.SubscribeToViewEvents();

        if (_cancelButton is not null)
        {
            _cancelButton.Click += OnCloseButtonClick;
        }
    }

    protected override void UnsubscribeFromViewEvents()
    {
        base.UnsubscribeFromViewEvents();

        if (_cancelButton is not null)
        {
            _cancelButton.Click -= OnCloseButtonClick;
        }
    }

    protected override void OnViewModelPropertyChanged(string propertyName)
    {
        base.OnViewModelPropertyChanged(propertyName);

        if (ViewModel is null)
        {
            return;
        }
		
        // Reconfigures the fragment only when OneButtonToGoType changes. Unlike
        // UpdateOnButtonGoToView, this path does not check the wallet provider or change the
        // container's visibility.
        if (propertyName == nameof(ViewModel.OneButtonToGoType))
        {
            var contactLessPayment = ViewModel.WalletProvider;
            _oneButtonGoToFragment?.SetOneButtonGoToView(ViewModel.OneButtonToGoType, OnAction, contactLessPayment);
        }
    }

    private void OnAction()
    {
        // The command runs without being awaited, and any failure goes to the view model's
        // ErrorHandler.
        ViewModel?.OnActionAsyncCommand?
            .ExecuteAsync()
            .FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
    }
    
    private void UpdateOnButtonGoToView()
    {
        if (_oneButtonGoToFragment is null)
        {
            // FindFragmentByTag reuses a fragment that the FragmentManager restored, and Replace
            // keeps a single fragment in the container. CommitAllowingStateLoss lets the commit
            // run even after state has been saved, but the change may then be lost if the activity
            // is restored.
            _oneButtonGoToFragment = (OneButtonGoToFragment?)SupportFragmentManager.FindFragmentByTag(OneButtonGoToFragmentTag) ?? new OneButtonGoToFragment();
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.one_button_go_to_view, _oneButtonGoToFragment, OneButtonGoToFragmentTag)
                .CommitAllowingStateLoss();
        }
        
        // The fragment is still placed when there is no view model; only its configuration is
        // skipped.
        if (ViewModel is null)
        {
            return;
        }
        
        var contactLessPayment = ViewModel?.WalletProvider ?? ContactLessPayment.None;
        var oneButtonToGoType = ViewModel?.OneButtonToGoType ?? OneButtonToGoType.None;
        
        // Only ApplePay and AndroidPay configure the fragment and make the container visible. For
        // None or any other provider, the container keeps the visibility it has in the layout.
        switch (contactLessPayment)
        {
            case ContactLessPayment.ApplePay:
            case ContactLessPayment.AndroidPay:
                _oneButtonGoToFragment?.SetOneButtonGoToView(oneButtonToGoType, OnAction, contactLessPayment);
                if (_oneButtonGoToView is not null)
                {
                    _oneButtonGoToView.Visibility = ViewStates.Visible;
                }
                break;
        }
    }
    
    private void OnCloseButtonClick(object? sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Back goes to the cancel command instead of the default finish, so the view model decides how
    /// the screen closes.
    /// </summary>
    public override void OnBackPressed()
    {
        Close();
    }

    private void Close()
    {
        ViewModel?.CancelAsyncCommand?
            .ExecuteAsync()
            .FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
    }

    protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
    {
        // ApplePay gets a CardDigitizeParameterWriter. Every other provider, and a missing view
        // model, gets a QrCardParameterWriter, whatever the target activity.
        return ViewModel?.WalletProvider == ContactLessPayment.ApplePay ? new CardDigitizeParameterWriter(intent) : new QrCardParameterWriter(intent);
    }

    protected override IParameterReader GetParameterReaderFor(Intent intent)
    {
        // Incoming parameters are always read as card-digitize parameters, whatever the provider.
        return new CardDigitizeParameterReader(intent);
    }
    
    protected override void Cleanup()
    {
        base.Cleanup();

        _oneButtonGoToView = null;
        _titleTextView = null;
        _cancelButton = null;
        // The fragment is disposed as well as dereferenced, while the views are only dereferenced.
        _oneButtonGoToFragment?.Dispose();
        _oneButtonGoToFragment = null;
    }

    #endregion
}
