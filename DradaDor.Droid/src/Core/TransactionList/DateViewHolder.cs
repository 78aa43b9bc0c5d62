/*
 * Shows a month header row in the transaction list: it finds the date text view, fills it from the
 * bound Data and drops the reference on cleanup.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.TransactionList
{
    public class DateViewHolder : ViewHolderBase
    {
        private TextView _dateTextView;

        public DateViewHolder(View itemView)
            : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _dateTextView = view.FindViewById<TextView>(Resource.Id.DateTextView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            if (_dateTextView != null)
            {
                // Data must be a DateTime; the format gives the full month name and the four-digit
                // year in the current culture, so all days of one month render the same.
                _dateTextView.Text = ((DateTime)Data).ToString("MMMM yyyy");
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _dateTextView = null;
        }
    }
}
