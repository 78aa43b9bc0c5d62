/*
 * A product-picker button that shows the chosen product's name, fills its modify and select labels
 * with localized text, and switches which parts are visible depending on whether a product is set.
 * The constructors only forward to the base control, including the handle-based one
 * Xamarin.Android uses when wrapping an existing Java object.
 */
using System;
using Android.Content;
using DradaDor.Localization;
using Java.Interop;
using Android.Runtime;
using Android.Util;

namespace DradaDor.Droid.Controls
{
    public class ProductSelectionButton : CustomSelectionButton
    {
        public ProductSelectionButton(Context context) : base(context)
        {
        }

        public ProductSelectionButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ProductSelectionButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ProductSelectionButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public ProductSelectionButton(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }
        /// <summary>
        /// Each label is null-checked separately, so a missing label is skipped while the others
        /// are still updated.
        /// </summary>
        public void SetData(string selectedProduct)
        {
            if (SelectedItemTextView != null)
            {
                SelectedItemTextView.Text = selectedProduct;
            }
            if (ModifyTextView != null)
            {
                ModifyTextView.Text = Strings.Add_A_Card_Card_Type_Step_Product_Button_Modify_Text;
            }
            if (SelectTextView != null)
            {
                SelectTextView.Text = Strings.Add_A_Card_Card_Type_Step_Product_Button_Select_Text;
            }

            // Null and "" both count as no product, so they give the same visibility, while the
            // text view still receives the raw value.
            bool productChosen = !string.IsNullOrEmpty(selectedProduct);

            // The image is hidden whether or not a product is chosen.
            SetImageVisible(false);
            SetItemsVisibility(productChosen);
        }

    }
}
