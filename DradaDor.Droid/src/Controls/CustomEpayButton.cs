/*
 * A payment button made of a title, a logo and a background container inflated into this
 * LinearLayout. Construction inflates the layout, finds the three child views, resets them to the
 * non-digitalized look and applies paddings from XML attributes. SetupButton then switches between
 * two looks. The digitalized look has no title and a background chosen by activation. The
 * non-digitalized look has a localized title, and its background is rounded when the isModern
 * attribute was set. Disposal clears the logo image and drops the view references.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using AndroidResources = Android.Resource;

namespace DradaDor.Droid.Controls
{
    public class CustomEpayButton : LinearLayout
    {
        /// <summary>
        /// Fallback for all three padding attributes. GetLayoutDimension returns it unchanged when
        /// an attribute is missing, so it counts as raw pixels.
        /// </summary>
        private const int PaddingDefault = 25;

        private TextView _title;
        private ImageView _logo;
        private LinearLayout _background;

        /// <summary>
        /// Read once from XML. It stays false for buttons created in code and for the runtime
        /// constructor.
        /// </summary>
        private bool _isModern;

        public CustomEpayButton(Context context) : base(context)
        {
            Initialize();
        }

        public CustomEpayButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context, attrs);
        }

        public CustomEpayButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize(context, attrs);
        }

        public CustomEpayButton(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize(context, attrs);
        }

        /// <summary>
        /// Runtime constructor; the Java view is already inflated, so it only looks up the existing
        /// controls.
        /// </summary>
        protected CustomEpayButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            FindControls();
        }

        private void Initialize(Context context = null, IAttributeSet attrs = null)
        {
            // Read as a boolean from the auto resource namespace used for custom attributes. It is
            // false when the attribute is missing or no attributes were given.
            _isModern = attrs != null && attrs.GetAttributeBooleanValue("http://schemas.android.com/apk/res-auto", "isModern", false);

            // The view's own Context is used here because the context parameter can be null for
            // the code constructor.
            Inflate(Context, Resource.Layout.item_epaybutton, this);
            FindControls();
            // ClearControls always uses the square non-digitalized background and ignores
            // isModern, so the rounded background appears only after SetupButton(false, …).
            ClearControls();
            // The code constructor passes a null context here, but SetViewAttributes returns
            // before using it because attrs is then null too.
            SetViewAttributes(context, attrs);
        }

        private void FindControls()
        {
            _title = FindViewById<TextView>(Resource.Id.Epay_Title);
            _logo = FindViewById<ImageView>(Resource.Id.Epay_Logo);
            _background = FindViewById<LinearLayout>(Resource.Id.Epay_Background);
        }

        private void ClearControls()
        {
            if (_title != null)
            {
                _title.Text = string.Empty;
            }

            _background?.SetBackgroundResource(Resource.Drawable.epaybutton_nondigitalized);
            _logo?.SetImageResource(Resource.Mipmap.logo_epay);
        }

        private void SetViewAttributes(Context context, IAttributeSet attrs = null)
        {
            if (attrs is null)
            {
                return;
            }

            var typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.CustomEPayButton, 0, 0);
            if (typedArray == null)
            {
                return;
            }

            var titlePaddingLeft = typedArray.GetLayoutDimension(Resource.Styleable.CustomEPayButton_titlePaddingLeft, PaddingDefault);
            var logoPaddingRight = typedArray.GetLayoutDimension(Resource.Styleable.CustomEPayButton_logoPaddingRight, PaddingDefault);
            var titlePaddingTopAndBottom = typedArray.GetLayoutDimension(Resource.Styleable.CustomEPayButton_titlePaddingTopAndBottom, PaddingDefault);
            typedArray.Recycle();

            if (_title != null)
            {
                // Top and bottom share one value and the right padding is zeroed. For example,
                // with no padding attributes set the title gets 25 px on the left, top and bottom.
                _title.SetPadding(titlePaddingLeft, titlePaddingTopAndBottom, 0, titlePaddingTopAndBottom);
                // Replaces the inflated title's layout params with wrap-content in both
                // directions.
                _title.LayoutParameters = new LinearLayout.LayoutParams(LayoutParams.WrapContent,
                    LayoutParams.WrapContent);
            }

            _logo.SetPadding(0, 0, logoPaddingRight, 0);
        }

        public void SetupButton(bool isDigitalized, bool isActivated)
        {
            // The digitalized look takes precedence; isActivated only matters for digitalized
            // buttons.
            if (isDigitalized)
            {
                SetupDigitalized(isActivated);
                return;
            }

            SetupNonDigitalized();
        }

        private void SetupDigitalized(bool isActivated)
        {
            if (_title != null)
            {
                _title.Text = string.Empty;
            }

            if (isActivated)
            {
                _background?.SetBackgroundResource(Resource.Drawable.epaybutton_digitalizedandenabled);
            }
            else
            {
                _background?.SetBackgroundResource(Resource.Drawable.epaybutton_digitalized);
            }

            _logo?.SetImageResource(Resource.Mipmap.digitalizedlogo_epay);
        }

        private void SetupNonDigitalized()
        {
            if (_title != null)
            {
                _title.Text = Strings.CardInformations_VeltalixPayButton_Title;
            }

            _background?.SetBackgroundResource(_isModern ? Resource.Drawable.epaybutton_nondigitalized_rounded : Resource.Drawable.epaybutton_nondigitalized);
            _logo?.SetImageResource(Resource.Mipmap.logo_epay);
        }

        private void CleanUp()
        {
            _title = null;
            // Resource id 0 clears the logo's image before the reference is dropped.
            _logo?.SetImageResource(0);
            _logo = null;
            _background = null;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Only explicit disposal resets the views; the finalizer path skips CleanUp.
            if (disposing)
            {
                CleanUp();
            }
        }
    }
}
