/*
 * A list row built as a RelativeLayout that inflates affiliate_list_view_item into itself and
 * caches its title, address, categories, distance and details views. Callers fill it through the
 * Update methods, and each method does nothing when its view was not found. The row's height is
 * bounded by two dimension resources: OnMeasure caps a bounded height at the max-height dimension,
 * and SetMinimumHeight always applies the min-height dimension. Disposing with disposing set to
 * true also disposes and nulls the cached views.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using System;

namespace DradaDor.Droid.Controls
{
    public class AffiliateListViewItem : RelativeLayout
    {
        private TextView _affiliateTitle;
        private ConstraintLayout _affiliateDetail;
        private TextView _affiliateAddress;
        private TextView _affiliateCategories;
        private TextView _affiliateDistance;
        private int LayoutId => Resource.Layout.affiliate_list_view_item;

        /// <summary>
        /// The JNI constructor skips Initialize, so an instance made this way caches no views and
        /// every Update method does nothing.
        /// </summary>
        protected AffiliateListViewItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public AffiliateListViewItem(Context context) : base(context)
        {
            Initialize();
        }

        public AffiliateListViewItem(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public AffiliateListViewItem(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        public AffiliateListViewItem(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        private void Initialize()
        {
            // Inflate must come first, because FindControls looks the views up among the children
            // Inflate attaches to this layout.
            Inflate(Context, LayoutId, this);
            CleanUp();
            FindControls();
        }

        private void FindControls()
        {
            _affiliateTitle = FindViewById<TextView>(Resource.Id.affiliate_title);
            _affiliateDetail = FindViewById<ConstraintLayout>(Resource.Id.affiliate_details);
            _affiliateAddress = FindViewById<TextView>(Resource.Id.affiliate_address);
            _affiliateCategories = FindViewById<TextView>(Resource.Id.affiliate_categories);
            _affiliateDistance = FindViewById<TextView>(Resource.Id.affiliate_distance);
        }

        public void UpdateTitle(string title)
        {
            if (_affiliateTitle != null)
            {
                _affiliateTitle.Text = title;
            }
        }

        public void UpdateAddress(string address)
        {
            if (_affiliateAddress != null)
            {
                _affiliateAddress.Text = address;
            }
        }
        
        public void UpdateCategories(string categories)
        {
            if (_affiliateCategories != null)
            {
                _affiliateCategories.Text = categories;
            }
        }
        
        public void UpdateDistance(string distance)
        {
            if (_affiliateDistance != null)
            {
                _affiliateDistance.Text = distance;
            }
        }

        public void UpdateDetailsVisibility(bool visibility)
        {
            if (_affiliateDetail != null)
            {
                // true shows the details block. false sets it to Gone, so it also gives up its
                // space in the row.
                _affiliateDetail.Visibility = visibility ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Resources.GetDimension returns pixels, and the int cast truncates them. Without
            // Resources the limit is 0.
            var desiredHeight = (int)(Resources?.GetDimension(Resource.Dimension.affiliate_list_view_item_max_height) ?? 0);
            var specMode = MeasureSpec.GetMode(heightMeasureSpec);
            var specSize = MeasureSpec.GetSize(heightMeasureSpec);
            // Only an AtMost spec is tightened. For example, AtMost 600 with a 400 px dimension
            // becomes AtMost 400, while AtMost 300 stays 300. Unspecified and Exactly specs are
            // rebuilt with the same size and mode.
            heightMeasureSpec = specMode switch
            {
                MeasureSpecMode.AtMost => MeasureSpec.MakeMeasureSpec(Math.Min(specSize, desiredHeight), MeasureSpecMode.AtMost),
                MeasureSpecMode.Unspecified => MeasureSpec.MakeMeasureSpec(specSize, MeasureSpecMode.Unspecified),
                MeasureSpecMode.Exactly => MeasureSpec.MakeMeasureSpec(specSize, MeasureSpecMode.Exactly),
                _ => heightMeasureSpec
            };
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        public override void SetMinimumHeight(int minHeight)
        {
            // The minHeight argument is ignored. The minimum is always the min-height dimension,
            // or 0 when Resources is null.
            var desiredHeight = (int)(Resources?.GetDimension(Resource.Dimension.affiliate_list_view_item_min_height) ?? 0);
            base.SetMinimumHeight(desiredHeight);
        }

        protected override void Dispose(bool disposing)
        {
            // The base disposal runs first. The cached views are disposed only when disposing is
            // true, not when called from a finalizer.
            base.Dispose(disposing);
            if (disposing)
            {
                CleanUp();
            }
        }

        private void CleanUp()
        {
            if (_affiliateTitle != null)
            {
                _affiliateTitle.Dispose();
                _affiliateTitle = null;
            }
            
            if (_affiliateCategories != null)
            {
                _affiliateCategories.Dispose();
                _affiliateCategories = null;
            }
            
            if (_affiliateDistance != null)
            {
                _affiliateDistance.Dispose();
                _affiliateDistance = null;
            }

            if (_affiliateDetail != null)
            {
                _affiliateDetail.Dispose();
                _affiliateDetail = null;
            }
            
            if (_affiliateAddress != null)
            {
                _affiliateAddress.Dispose();
                _affiliateAddress = null;
            }
        }
    }
}
