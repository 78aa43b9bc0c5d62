/*
 * Turns a list of cell view models into rows of six kinds. GetItemViewType maps each cell's
 * runtime type to a constant. OnCreateViewHolder builds the matching holder: it inflates XML for
 * the information and confirm rows and builds full-width controls in code for the text-field,
 * autocomplete and country rows. OnBindViewHolder then passes the cell to the holder's BindData.
 * SetDataForCells replaces the whole list and redraws every row, with no tracking of single
 * changes.
 */
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Java.Lang;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails;
using DradaDor.Droid.Controls;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently.DeliveryDetails
{
    public class DeliveryDetailsAdapter: RecyclerView.Adapter
    {
        /// <summary>
        /// Null until SetDataForCells is first called, and while it is null ItemCount reports 0.
        /// </summary>
        private IList<ICellViewModel> _cells;

        /// <summary>
        /// Each constant pairs one cell view model type with one holder type; the values only have
        /// to be distinct and agree between GetItemViewType and OnCreateViewHolder.
        /// </summary>
        private const int TitleView = 0;
        private const int NameFieldView = 1;
        private const int AddressFieldView = 2;
        private const int ConfirmView = 3;
        private const int AddressAutocompleteView = 4;
        private const int CountryPickListView = 5;

        public override int ItemCount => _cells?.Count ?? 0;

        public DeliveryDetailsAdapter()
        {
        }

        protected DeliveryDetailsAdapter(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override int GetItemViewType(int position)
        {
            // The type patterns are tested in order, and the first match wins.
            if (_cells is not null && position < _cells?.Count)
            {
                ICellViewModel cell = _cells[position];
                switch (cell)
                {
                    case AddressInformationCellViewModel:
                        return TitleView;
                    case NameFieldCellViewModel:
                        return NameFieldView;
                    case AddressFieldCellViewModel:
                        return AddressFieldView;
                    case AddressConfirmCellViewModel:
                        return ConfirmView;
                    case AddressAutocompleteCellViewModel:
                        return AddressAutocompleteView;
                    case CountrySelectionCellViewModel:
                        return CountryPickListView;
                }
            }

            // A cell of no listed type, or a position past the end, falls back to the position
            // number as its view type; for example, an unmatched cell at position 7 yields 7.
            return position;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Positions outside 0 to Count-1 bind nothing.
            if (_cells is not null && position < _cells?.Count && position >= 0)
            {
                ICellViewModel item = _cells[position];

                // The call is chosen by the holder's type, not the cell's; a holder of a type not
                // listed here gets no data.
                switch (holder)
                {
                    case AddressInformationViewHolder addressInformationViewHolder:
                        addressInformationViewHolder.BindData(item);
                        break;

                    case AddressFieldViewHolder addressFieldViewHolder:
                        addressFieldViewHolder.BindData(item);
                        break;

                    case NameFieldViewHolder nameFieldViewHolder:
                        nameFieldViewHolder.BindData(item);
                        break;

                    case AddressConfirmViewHolder addressConfirmViewHolder:
                        addressConfirmViewHolder.BindData(item);
                        break;

                    case AddressAutocompleteViewHolder addressAutocompleteViewHolder:
                        addressAutocompleteViewHolder.BindData(item);
                        break;

                    case CountrySelectionViewHolder countrySelectionViewHolder:
                        countrySelectionViewHolder.BindData(item);
                        break;
                }
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder viewHolder = null;

            switch (viewType)
            {
                case TitleView:
                    // Inflating with the parent but attachToRoot false gives the row the parent's
                    // layout parameters and leaves adding the view to RecyclerView.
                    viewHolder = new AddressInformationViewHolder(LayoutInflater.From(parent.Context)
                        ?.Inflate(Resource.Layout.item_blocked_permanently_address_information, parent, false));
                    break;
                case AddressFieldView:
                    // The text-field rows are built in code with full-width, wrap-content
                    // parameters; both field holders cast the item view back to
                    // TextFieldWithFloatingHint.
                    viewHolder = new AddressFieldViewHolder(new TextFieldWithFloatingHint(parent.Context)
                    {
                        LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent),
                    });
                    break;
                case NameFieldView:
                    viewHolder = new NameFieldViewHolder(new TextFieldWithFloatingHint(parent.Context)
                    {
                        LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent),
                    });
                    break;
                case ConfirmView:
                    viewHolder = new AddressConfirmViewHolder(LayoutInflater.From(parent.Context)
                        ?.Inflate(Resource.Layout.item_blocked_permanently_confirm, parent, false));
                    break;
                case AddressAutocompleteView:
                    viewHolder = new AddressAutocompleteViewHolder(
                        new SearchAddressAutocomplete(parent?.Context)
                        {
                            LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent),
                        });
                    break;
                case CountryPickListView:
                    viewHolder = new CountrySelectionViewHolder(
                        new ButtonWithFloatingHintAndArrow(parent.Context)
                        {
                            LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                        });
                    break;
            }

            // A viewType with no case here leaves viewHolder null and returns null.
            return viewHolder;
        }

        public void SetDataForCells(IEnumerable<CellViewModelBase> cells)
        {
            // The cells are copied into a new list, so later additions or removals in the view
            // model's collection do not reach the adapter until the next call;
            // NotifyDataSetChanged then rebinds all rows.
            _cells = new List<ICellViewModel>(cells);
            NotifyDataSetChanged();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // The cell list is only cleared on an explicit Dispose (disposing true), not when the
            // object is finalized.
            if (disposing)
            {
                _cells?.Clear();
                _cells = null;
            }
        }
    }
}
