/*
 * Shows one image, one description line and one action button chosen by a OneButtonToGoType, and
 * runs a caller-supplied callback when the button is tapped. The public SetOneButtonGoToView
 * stores the type and the callback, then the private overload fills whichever views are already
 * found. SetupControls reuses the stored type for the button text and the image only. The type and
 * the callback live in fields shared by setup, the setters and the click handler.
 */
using System;
using Android.OS;
using Android.Views;
using DradaDor.Droid.Base;
using DradaDor.Core.Helpers;
using DradaDor.Core.Helpers.Extensions;
using Android.Widget;
using DradaDor.Models.Enums;
using DradaDor.Droid.Helpers;
using Android.Graphics.Drawables;

namespace DradaDor.Droid.Controls
{
    
    public class OneButtonGoToFragment: FragmentBase
    {
        /// <summary>
        /// Read by SetupControls and by the private SetOneButtonGoToView. Until the public setter
        /// runs, it holds the enum's default value.
        /// </summary>
        OneButtonToGoType _oneButtonToGoType;

        #region Animation/Fragment life-cycle

        /// <summary>
        /// Invoked on each button tap. While it is null, which is the case before the setter runs
        /// and after Cleanup, a tap does nothing.
        /// </summary>
        Action _retryAction;

        ImageView _fragmentImageView;

        TextView _fragmentTextView;

        Button _fragmentActionButton;

        protected override int LayoutId => Resource.Layout.control_onebuttontogo;
     
        #endregion

        #region Constructors

        public OneButtonGoToFragment()
        {

        }

        protected OneButtonGoToFragment(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #endregion

        #region Control Setup

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _fragmentImageView = view.FindViewById<ImageView>(Resource.Id.control_onebuttontogo_imageview);
            _fragmentTextView = view.FindViewById<TextView>(Resource.Id.control_onebuttontogo_textview);
            _fragmentActionButton = view.FindViewById<Button>(Resource.Id.control_onebuttontogo_actionbutton);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_fragmentActionButton != null)
            {
                _fragmentActionButton.Text = (_oneButtonToGoType.ToTitleActionText());
            }

            // The helper may return null for a type; the image view then keeps whatever drawable
            // it already showed.
            Drawable oneButtonGoToType = ImageHelper.GetOneButtonGoToVectorImage(_oneButtonToGoType, Context);
            if (oneButtonGoToType != null)
            {
                _fragmentImageView?.SetImageDrawable(oneButtonGoToType);
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_fragmentActionButton != null)
            {
                _fragmentActionButton.Click += FragmentActionButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            if (_fragmentActionButton != null)
            {
                _fragmentActionButton.Click -= FragmentActionButtonOnClick;
            }

            base.UnsubscribeFromViewEvents();
        }
        #endregion

        void FragmentActionButtonOnClick(object sender, EventArgs e)
        {
            _retryAction?.Invoke();
        }

        /// <summary>
        /// Every view is null-checked, so a call made before the views are found, or after Cleanup,
        /// updates nothing. Only this path sets the description, which depends on the payment
        /// argument.
        /// </summary>
        void SetOneButtonGoToView(ContactLessPayment contactLessPayment)
        {
            if (_fragmentActionButton != null)
            {
                _fragmentActionButton.Text = (_oneButtonToGoType.ToTitleActionText());
            }

            if (_fragmentTextView != null)
            {
                _fragmentTextView.Text = _oneButtonToGoType.ToDescriptionTextView(contactLessPayment);
            }

            Drawable oneButtonGoToType = ImageHelper.GetOneButtonGoToVectorImage(_oneButtonToGoType, Context);
            if (oneButtonGoToType != null)
            {
                _fragmentImageView?.SetImageDrawable(oneButtonGoToType);
            }
        }
        #region Public Methods

        public void SetOneButtonGoToView(OneButtonToGoType oneButtonToGoType, Action retryAction, ContactLessPayment contactLessPayment)
        {
            // Both fields are written before the private overload runs, because that overload
            // reads the type from the field rather than from a parameter.
            this._oneButtonToGoType = oneButtonToGoType;
            _retryAction = retryAction;
            SetOneButtonGoToView(contactLessPayment);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // With the callback and view references dropped, a later tap or setter call finds
            // nulls and does nothing.
            _retryAction = null;
            _fragmentImageView = null;
            _fragmentTextView = null;
            _fragmentActionButton = null;
        }
        #endregion
    }
}
