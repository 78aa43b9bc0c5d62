// Stand-in for Android's android.app.DatePickerDialog (Mono.Android): a dialog holding a date; the
// host sets the date and taps OK (SetDate, then the positive button).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/DatePickerDialog", DoNotGenerateAcw = true)]
    public class DatePickerDialog : AlertDialog
    {
        readonly EventHandler<DateSetEventArgs> callBack;

        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth)
            : this(context, 0, callBack, year, monthOfYear, dayOfMonth)
        {
        }

        public DatePickerDialog(Context context, int theme, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth)
            : base(context, theme)
        {
            this.callBack = callBack;
            Year = year;
            Month = monthOfYear;
            DayOfMonth = dayOfMonth;
            SetButton((int) DialogButtonType.Positive, "OK", (s, e) => callBack?.Invoke(this, new DateSetEventArgs(Year, Month, DayOfMonth)));
            SetButton((int) DialogButtonType.Negative, "Cancel", null);
        }

        /// <summary>The picked date (month zero-based, as Android's picker has it).</summary>
        public int Year { get; private set; }

        public int Month { get; private set; }

        public int DayOfMonth { get; private set; }

        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            Year = year;
            Month = month;
            DayOfMonth = dayOfMonth;
        }

        /// <summary>Host: the user picks <paramref name="date"/>.</summary>
        public void SetDate(DateTime date) => UpdateDate(date.Year, date.Month - 1, date.Day);

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(int year, int monthOfYear, int dayOfMonth)
            {
                Year = year;
                MonthOfYear = monthOfYear;
                DayOfMonth = dayOfMonth;
            }

            public int Year { get; }

            public int MonthOfYear { get; }

            public int DayOfMonth { get; }

            /// <summary>The date, month one-based.</summary>
            public DateTime Date => new DateTime(Year, MonthOfYear + 1, DayOfMonth);
        }
    }
}
