/*
 * Base error screen fragment showing an optional image, a message and an action button. Initialize
 * asks the overridable InitializeInternal for the image id, message, button label and button
 * visibility, stores them with the callback and pushes them to the views. SetupControls applies
 * the stored values again once the views are found, so values stored before the view exists still
 * reach it. A button click invokes the stored callback, and Cleanup resets every field, including
 * HasImage.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Content.Res;
using DradaDor.Droid.Base;
using DradaDor.Models.Enums;
using System;
using DradaDorResource = DradaDor.Droid.Resource;

namespace DradaDor.Droid.Controls
{
    public abstract class GenericErrorFragment : FragmentBase
    {
        #region Properties

        private int _errorImageResourceId;
        private string _errorText;
        private string _errorActionText;
        private bool _errorActionEnabled;
        private Action _errorAction;

        private ImageView _errorImageView;
        private TextView _errorTextView;
        private Button _errorActionButton;

        /// <summary>
        /// HasImage picks the reported layout: false gives the general error layout, true (the
        /// default) the service error layout.
        /// </summary>
        protected override int LayoutId
        {
            get
            {
                if (!HasImage)
                {
                    return DradaDorResource.Layout.view_general_error;
                }

                return DradaDorResource.Layout.view_service_error;
            }
        }

        public bool HasImage { get; set; } = true;

        #endregion

        #region Constructors

        protected GenericErrorFragment()
        {
        }

        protected GenericErrorFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #endregion

        #region Control

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            // A lookup gives null when the chosen layout lacks that id; each later use of these
            // views is null-checked.
            _errorImageView = view.FindViewById<ImageView>(DradaDorResource.Id.iv_service_error);
            _errorTextView = view.FindViewById<TextView>(DradaDorResource.Id.tv_service_error);
            _errorActionButton = view.FindViewById<Button>(DradaDorResource.Id.bt_service_error);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            SetupView();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_errorActionButton != null)
            {
                _errorActionButton.Click += ErrorActionButtonOnClick;
            }
        }

        /// <summary>
        /// The handler is removed before base teardown, the reverse of the subscribe order.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            if (_errorActionButton != null)
            {
                _errorActionButton.Click -= ErrorActionButtonOnClick;
            }

            base.UnsubscribeFromViewEvents();
        }

        private void ErrorActionButtonOnClick(object sender, EventArgs e)
        {
            // Does nothing when Initialize was given no callback.
            _errorAction?.Invoke();
        }

        #endregion

        #region Methods

        private void Initialize(int errorImageResourceId, string errorText, string errorActionText, bool errorActionEnabled, Action errorAction)
        {
            _errorImageResourceId = errorImageResourceId;
            _errorText = errorText;
            _errorActionText = errorActionText;
            _errorActionEnabled = errorActionEnabled;
            _errorAction = errorAction;

            SetupView();
        }

        public virtual void Initialize(ErrorKind errorKind, int error, Action errorAction)
        {
            // Deconstructs the four-item tuple; subclasses return their own values, while the
            // default gives no image, empty texts and a hidden button.
            var (errorImageResourceId, errorText, errorActionText, errorActionEnabled) = InitializeInternal(errorKind, error);

            Initialize(errorImageResourceId, errorText, errorActionText, errorActionEnabled, errorAction);
        }

        protected virtual Tuple<int, string, string, bool> InitializeInternal(ErrorKind errorKind, int error)
        {
            return new Tuple<int, string, string, bool>(0, string.Empty, string.Empty, false);
        }

        private void SetupView()
        {
            // An id of 0 means no image, so the image view keeps whatever the layout gave it.
            if (_errorImageResourceId != 0)
            {
                _errorImageView?.SetImageDrawable(AppCompatResources.GetDrawable(Context, _errorImageResourceId));
            }

            if (_errorTextView != null)
            {
                _errorTextView.Text = _errorText;
            }

            if (_errorActionButton != null)
            {
                // Gone rather than Invisible, so a hidden button takes no layout space.
                _errorActionButton.Visibility = _errorActionEnabled ? ViewStates.Visible : ViewStates.Gone;
                _errorActionButton.Text = _errorActionText;
            }
        }

        public override void Cleanup()
        {
            _errorImageResourceId = 0;
            _errorText = null;
            _errorActionText = null;
            _errorActionEnabled = false;
            _errorAction = null;
            _errorImageView = null;
            _errorTextView = null;
            _errorActionButton = null;
            // Restored to its default so a reused instance reports the service error layout again.
            HasImage = true;

            base.Cleanup();
        }

        #endregion
    }
}
