// Stand-in for Material's com.google.android.material.bottomsheet.BottomSheetDialog: a dialog that
// slides up from the bottom (visible state as the Mono.Android stand-in's dialogs).
using System;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Google.Android.Material.BottomSheet
{
    [Register("com/google/android/material/bottomsheet/BottomSheetDialog", DoNotGenerateAcw = true)]
    public class BottomSheetDialog : Dialog
    {
        public BottomSheetDialog(Context context) : base(context)
        {
        }

        protected BottomSheetDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
