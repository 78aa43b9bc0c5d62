/*
 * Shows a list of validator rows, each with a name and an icon tinted by its state.
 * ValidatorsCollectionAdapter keeps the list given to SetValidators and rebinds every row when
 * that list is replaced. ValidatorViewHolder fills each row and listens to its cell view model, so
 * a later State change retints the icon without a rebind.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Droid.Base;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.CreateAccount.Validators
{
    public class ValidatorsCollectionAdapter : RecyclerView.Adapter
    {
        Context _context;
        List<ValidatorCellViewModel> _validatorViewModels;
        
        public override int ItemCount => _validatorViewModels?.Count ?? 0;
        
        protected ValidatorsCollectionAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ValidatorsCollectionAdapter(Context context)
        {
            _context = context;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // The row is inflated against the parent for its layout parameters but not attached to
            // it, because passing false leaves attaching to the RecyclerView.
            return new ValidatorViewHolder(LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.validatorCellLayout, parent, false), _context);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // A null list binds nothing, and a holder of another type is skipped by the as cast.
            if (_validatorViewModels is null || position > ItemCount)
            {
                return;
            }

            (holder as ValidatorViewHolder)?.BindData(_validatorViewModels[position]);
        }

        public void SetValidators(List<ValidatorCellViewModel> passwordFormatValidatorViewModels)
        {
            // The list is kept by reference, not copied, so items the caller adds later change
            // ItemCount but are not redrawn until a notify call.
            _validatorViewModels = passwordFormatValidatorViewModels;
            NotifyDataSetChanged();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                _validatorViewModels = null;
                _context = null;
            }
        }
    }
    
    public class ValidatorViewHolder : ViewHolderBase<ValidatorCellViewModel>
    {
        Context _context;
        ImageView _validatorImageView;
        TextView _validatorTextView;

        /// <summary>
        /// The context is used only to resolve tint colors.
        /// </summary>
        public ValidatorViewHolder(View itemView, Context context) : base(itemView)
        {
            _context = context;
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _validatorImageView = ItemView.FindViewById<ImageView>(Resource.Id.validatorImageView);
            _validatorTextView = ItemView.FindViewById<TextView>(Resource.Id.validatorTextView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_validatorTextView is not null)
            {
                _validatorTextView.Text = CellViewModel.ValidatorName;
            }
            
            SetValidatorImageView();
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();
            
            // Each holder listens to its current cell model; the matching unsubscribe stops a
            // recycled holder from reacting to a model it no longer shows.
            CellViewModel.PropertyChanged += ValidatorViewModelOnPropertyChanged;
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();
            
            CellViewModel.PropertyChanged -= ValidatorViewModelOnPropertyChanged;
        }

        void ValidatorViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only State changes retint the icon; a changed ValidatorName is not shown until the
            // row binds again.
            if (e.PropertyName == nameof(ValidatorCellViewModel.State))
            {
                SetValidatorImageView();
            }
        }

        void SetValidatorImageView()
        {
            if (_validatorImageView is null)
            {
                return;
            }
            
            // Valid maps to validatorChecked and Invalid to validatorError; any other state gets
            // validatorImageNeutral.
            var colorResourceId = CellViewModel.State switch
            {
                ValidatorState.Valid => Resource.Color.validatorChecked,
                ValidatorState.Invalid => Resource.Color.validatorError,
                _ => Resource.Color.validatorImageNeutral
            };
            
            _validatorImageView.SetColorFilter(new Color(ContextCompat.GetColor(_context, colorResourceId)));
        }

        protected override void ClearControls()
        {
            base.ClearControls();

            if (_validatorTextView is not null)
            {
                _validatorTextView.Text = string.Empty;
            }
            // The tint resets to neutral, so a recycled row does not keep the previous row's
            // color.
            _validatorImageView?.SetColorFilter(new Color(ContextCompat.GetColor(_context, Resource.Color.validatorImageNeutral)));
        }
        
        protected override void Cleanup()
        {
            _context = null;
            _validatorImageView = null;
            _validatorTextView = null;
            base.Cleanup();
        }
    }
}
