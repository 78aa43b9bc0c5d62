/*
 * Builds a compound button by inflating a layout into this LinearLayout, then resetting and
 * restyling its title text and logo image. The constructors that take a Context run Initialize,
 * which reads the padding dimensions, finds the child views, gives them a fixed background, logo
 * and empty text, and then applies the text appearance, title string and paddings. The constructor
 * that wraps a JNI handle only looks up the child views again, without inflating or styling.
 * Explicit disposal drops the child references and clears the logo image.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Widget;
using DradaDor.Localization;
using System;
using DradaDorResource = DradaDor.Droid.Resource;

namespace DradaDor.Droid.Controls
{
   public class CustomSmsPayButton : LinearLayout
   {
      #region Properties

      /// <summary>
      /// Filled in Initialize from dimension resources; each stays 0 when Resources is null.
      /// </summary>
      private int _paddingRight;
      private int _paddingLogoRight;
      private int _paddingLogoLeft;
      private int _paddingTop;
      private int _paddingBottom;

      private TextView _title;
      private ImageView _logo;
      private LinearLayout _background;

      #endregion

      #region Constructors

      public CustomSmsPayButton(Context context) : base(context)
      {
         Initialize();
      }

      /// <summary>
      /// Runs when the runtime wraps an existing Java object, so no inflation or styling is done
      /// here, only the child view references are looked up.
      /// </summary>
      protected CustomSmsPayButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
      {
         FindControls();
      }

      public CustomSmsPayButton(Context context, IAttributeSet attrs) : base(context, attrs)
      {
         Initialize(context, attrs);
      }

      public CustomSmsPayButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
      {
         Initialize(context, attrs);
      }

      public CustomSmsPayButton(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
      {
         Initialize(context, attrs);
      }

      #endregion

      /// <summary>
      /// Order matters: the layout must be inflated before FindControls can find the children, and
      /// ClearControls runs before SetViewAttributes so the title text and paddings set last are
      /// what remain.
      /// </summary>
      private void Initialize(Context context = null, IAttributeSet attrs = null)
      {
         Inflate(Context, Resource.Layout.control_sms_pay, this);

         // GetDimension returns pixels as a float and the cast truncates it, so 12.75 becomes 12.
         _paddingRight = (int)(Resources?.GetDimension(DradaDorResource.Dimension.SmsPayButtonPaddingRight) ?? default(int));
         _paddingLogoRight = (int)(Resources?.GetDimension(DradaDorResource.Dimension.SmsPayButtonPaddingLogoRight) ?? default(int));
         _paddingLogoLeft = (int)(Resources?.GetDimension(DradaDorResource.Dimension.SmsPayButtonPaddingLogoLeft) ?? default(int));
         _paddingTop = (int)(Resources?.GetDimension(DradaDorResource.Dimension.SmsPayButtonPaddingTop) ?? default(int));
         _paddingBottom = (int)(Resources?.GetDimension(DradaDorResource.Dimension.SmsPayButtonPaddingBottom) ?? default(int));

         FindControls();
         ClearControls();
         SetViewAttributes();
      }

      #region Methods

      private void FindControls()
      {
         _title = FindViewById<TextView>(Resource.Id.control_sms_pay_title);
         _logo = FindViewById<ImageView>(Resource.Id.control_sms_pay_logo);
         _background = FindViewById<LinearLayout>(Resource.Id.control_sms_pay_back);
      }
      private void ClearControls()
      {
         if (_title != null)
         {
            _title.Text = string.Empty;
         }

         _background?.SetBackgroundResource(Resource.Drawable.sms_pay_button_primary_background);
         _logo?.SetImageResource(Resource.Drawable.sms_pay_logo);
      }
      private void SetViewAttributes()
      {
         // The logo gets only left padding; the gap between logo and text comes from the title's
         // left padding, which uses the logo-right dimension.
         _logo?.SetPadding(_paddingLogoLeft, 0, 0, 0);
         if (_title != null)
         {
            TextViewCompat.SetTextAppearance(_title, Resource.Style.textHeader_1_max);
            _title.Text = Strings.Sms_Pay_Button_Title;
            _title.SetPadding(_paddingLogoRight, _paddingTop, _paddingRight, _paddingBottom);
            // Replaces the layout params from the inflated layout, so the title sizes to its own
            // text.
            _title.LayoutParameters = new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
         }
      }
      private void CleanUp()
      {
         _title = null;

         // Setting resource 0 removes the logo drawable before the reference is dropped.
         _logo?.SetImageResource(0);
         _logo = null;

         _background = null;
      }

      /// <summary>
      /// CleanUp runs only on explicit disposal, not when disposing is false.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         base.Dispose(disposing);

         if (disposing)
         {
            CleanUp();
         }
      }

      #endregion
   }
}
