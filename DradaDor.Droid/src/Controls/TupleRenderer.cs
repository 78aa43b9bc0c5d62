/*
 * Renders markers for a clustered map. Single items get a fixed affiliate pin. Groups get a bitmap
 * drawn from an inflated view that shows the group size over a background image. Groups of 99 or
 * more show a shared maximum label on a different background.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering;
using Android.Gms.Maps.Utils.Clustering.View;
using Android.Gms.Maps.Utils.UI;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Discover;
using DradaDor.Localization;
using Java.Lang;
using Object = Java.Lang.Object;

namespace DradaDor.Droid.Controls
{
    public class TupleRenderer : DefaultClusterRenderer
    {
        public TupleRenderer(IntPtr javaReference, JniHandleOwnership transfer) 
            : base(javaReference, transfer)
        {
        }

        private IconGenerator _iconGeneratorForTupleGroup;
        private ImageView _imageViewForMarkerGroup;

        public TupleRenderer(Activity context, GoogleMap map, ClusterManager clusterManager) : base(context, map, clusterManager)
        {
            InitViewForMarkerGroup(context);
        }

        /// <summary>
        /// The inflated view is reused for every group icon; only its image and the label text
        /// change between renders.
        /// </summary>
        private void InitViewForMarkerGroup(Activity context)
        {
            var clusterMarkerView = context.LayoutInflater?.Inflate(Resource.Layout.content_view, null);
            _imageViewForMarkerGroup = clusterMarkerView?.FindViewById<ImageView>(Resource.Id.image);
            _iconGeneratorForTupleGroup = new IconGenerator(context);
            _iconGeneratorForTupleGroup.SetContentView(clusterMarkerView);
            // A null background leaves only the inflated view's own drawing in the icon.
            _iconGeneratorForTupleGroup.SetBackground(null);
        }

        protected override void OnBeforeClusterItemRendered(Object item, MarkerOptions markerOptions)
        {
            // Override for the different icon
            var descriptor = BitmapDescriptorFactory.FromResource(Resource.Mipmap.pin_affiliate);
            // The base method is not called, so every single item uses this pin.
            markerOptions.SetIcon(descriptor);
        }

        protected override void OnBeforeClusterRendered(ICluster cluster, MarkerOptions markerOptions)
        {
            var numberLabel = "";
            // Example: a group of 42 shows "42" on the normal background, while a group of 99 or
            // 150 shows the maximum label on the maxnumber background.
            if (cluster.Size < 99)
            {
                numberLabel = cluster.Size.ToString();
                _imageViewForMarkerGroup?.SetImageResource(Resource.Drawable.tuplerenderer);
            }
            else
            {
                numberLabel = DiscoverViewModel.MaxClusterNumberLabel;
                _imageViewForMarkerGroup?.SetImageResource(Resource.Drawable.tuplerenderer_maxnumber);
            }

            // The image is set above first because MakeIcon draws the current content view into
            // the bitmap.
            var bitmap = _iconGeneratorForTupleGroup?.MakeIcon(numberLabel);
            if (bitmap != null)
            {
                markerOptions.SetIcon(BitmapDescriptorFactory.FromBitmap(bitmap));
            }
        }
    }
}
