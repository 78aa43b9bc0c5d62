/*
 * Fills a selection button's text views with localized strings for a chosen ID document type, then
 * sets the image and item visibility from that choice. The text views and the visibility helpers
 * come from the base class, and each text view is checked for null before it is written.
 */
using Android.Content;
using Android.Util;
using DradaDor.Localization;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Controls
{
    public class IdTypeSelectionButton : CustomSelectionButton
    {
        public IdTypeSelectionButton(Context context) : base(context)
        {
        }

        public IdTypeSelectionButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected IdTypeSelectionButton(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public IdTypeSelectionButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public IdTypeSelectionButton(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        public void SetData(IdDocumentType documentType)
        {
            if (ModifyTextView != null)
            {
                ModifyTextView.Text = Strings.Create_Account_Id_Number_Modify;
            }

            if (SelectTextView != null)
            {
                SelectTextView.Text = Strings.Create_Account_Id_Number_Select_Document_Type;
            }

            if (SelectedItemTextView != null)
            {
                // Only the three concrete document types have a case, so for NotSelected the
                // selected-item text keeps whatever it held before.
                switch (documentType)
                {
                    case IdDocumentType.Passport:
                        SelectedItemTextView.Text = Strings.Id_Number_Document_Type_Passport;
                        break;
                    case IdDocumentType.IdentityCard:
                        SelectedItemTextView.Text = Strings.Id_Number_Document_Type_IdentityCard;
                        break;
                    case IdDocumentType.ImmigrationCard:
                        SelectedItemTextView.Text = Strings.Id_Number_Document_Type_ImmigrationCard;
                        break;
                }
            }

            // The image is always hidden here, whichever document type is passed.
            SetImageVisible(false);
            // The argument is false only for NotSelected and true for any other value, so an item
            // that has been chosen gets true, for example Passport.
            SetItemsVisibility(documentType != IdDocumentType.NotSelected);
        }
    }
}
