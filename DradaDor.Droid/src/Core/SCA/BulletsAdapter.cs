/*
 * Feeds a list of bullet cell view models to a RecyclerView. Each item gets a BulletViewHolder
 * built from the bullet cell layout. SetBullets swaps the whole list and rebinds every item.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.SCA;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.SCA
{
    public class BulletsAdapter : RecyclerView.Adapter
    {
        private List<CellViewModelBase> _bulletViewModels;

        public override int ItemCount => _bulletViewModels?.Count ?? 0;

        /// <summary>
        /// Used by the Android runtime when it wraps an existing Java adapter object.
        /// </summary>
        protected BulletsAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public BulletsAdapter()
        {
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            return new BulletViewHolder(LayoutInflater.From(parent?.Context)
                ?.Inflate(Resource.Layout.view_cell_bullet, parent, false));
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // With no list set, binding is skipped and the holder keeps whatever it showed before.
            if (_bulletViewModels == null || position > ItemCount)
            {
                return;
            }

            (holder as BulletViewHolder)?.BindData(_bulletViewModels[position]);
        }

        public void SetBullets(List<CellViewModelBase> bulletViewModels)
        {
            _bulletViewModels = bulletViewModels;
            // Any change to the list triggers a full rebind, whether it is a single bullet flip or
            // a new list.
            NotifyDataSetChanged();
        }


        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Only the reference is dropped; the view models themselves belong to the caller.
            _bulletViewModels = null;
        }
    }
}
