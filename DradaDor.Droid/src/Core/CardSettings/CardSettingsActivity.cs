/*
 * Shows the view model's card settings as a scrolling list of mixed cells and passes back
 * navigation to the view model. The activity finds its toolbar and RecyclerView and attaches a
 * CardSettingsAdapter. On each binding update, and whenever CellViewModels changes, it pushes that
 * collection into the adapter, and it hides the list while the collection is null. The adapter
 * maps each cell view model's runtime type to a view-type constant, inflates a matching layout and
 * holder, and hands the cell to that holder's BindData. CategoryViewHolder is one such holder, and
 * it chooses between two image views by category. The wallet subscription is held from OnResume
 * until OnPause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Core.Modules.CardSettings;
using DradaDor.Core.Modules.CardSettings.Status;
using DradaDor.Droid.Base;
using DradaDor.Droid.Base.ListCells;
using DradaDor.Droid.Core.CardSettings;
using DradaDor.Droid.Core.CardSettings.DeletePaymentCard;
using DradaDor.Droid.Core.CardSettings.RemoveCard;
using DradaDor.Droid.Core.CardSettings.Status;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.CardSettings
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class CardSettingsActivity 
        : ListActivityBase<CardSettingsViewModel>
    {
        private RecyclerView? _cardSettingsRecyclerView;
        private CardSettingsAdapter? _cardSettingsAdapter;
        private AppCompatImageButton? _backButton;
        private TextView? _titleTextView;
        
        public const string CardRefExtra = "CardRefExtra";
        public const string CardClassExtra = "CardClassExtra";
        public const string CardPositionInListExtra = "CardPositionInListExtra";
        public const string CardProviderSupportNumber = "CardProviderSupportNumber";
        public const string ProductReferenceExtra = "ProductReferenceExtra";

        protected override int LayoutId => Resource.Layout.activity_card_settings;
        protected override int? LoaderAnimationId => Resource.Id.Animation;
        /// <summary>
        /// Gives the base class the list found in FindControls, so it is null before FindControls
        /// runs and again after Cleanup.
        /// </summary>
        protected override RecyclerView? ListRecyclerView => _cardSettingsRecyclerView;

        public CardSettingsActivity()
        {
        }

        /// <summary>
        /// The handle constructor lets the Android runtime wrap an existing Java instance of this
        /// activity.
        /// </summary>
        public CardSettingsActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        //Binding
        protected override void FindControls()
        {
            base.FindControls();

            // The back button and title are looked up inside the toolbar, so both stay null if the
            // layout has no toolbar, and every later use checks for that.
            var toolbar = this.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.Toolbar);
            if (toolbar != null)
            {
                _backButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.ToolBarBackButtonImageButton);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.CenteredTextView);
            }
            
            _cardSettingsRecyclerView = this.FindViewById<RecyclerView>(Resource.Id.CardSettingsRecyclerView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            // The default LinearLayoutManager orientation is vertical, which gives one cell per
            // row.
            var linearLayoutManager = new LinearLayoutManager(this);
            _cardSettingsRecyclerView?.SetLayoutManager(linearLayoutManager);

            // The adapter reports zero items until SetDataRecyclerView gives it cells.
            _cardSettingsAdapter = new CardSettingsAdapter();
            _cardSettingsRecyclerView?.SetAdapter(_cardSettingsAdapter);

            if (_titleTextView != null)
            {
                _titleTextView.Text = DradaDor.Localization.Strings.Card_Settings_Title;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            
            // Fills the list from whatever the view model holds at binding time. Later
            // replacements arrive through OnViewModelPropertyChanged.
            this.SetDataRecyclerView();
        }

        //Binding Events
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_backButton != null)
            {
                _backButton.Click += BackButtonClick;
            }
        }

        //Life Cycle
        protected override void OnResume()
        {
            base.OnResume();
            // The subscription lives only while the screen is in the foreground, and each resume
            // is matched by one unsubscribe in OnPause.
            ViewModel?.SubscribeToWallet();
        }  

        protected override void OnPause()
        {
            base.OnPause();
            ViewModel?.UnsubscribeFromWallet();
        }
        
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            // nameof produces the string "CellViewModels" at compile time, so renaming the
            // property keeps this check in step.
            if (propertyName == nameof(ViewModel.CellViewModels))
            {
                SetDataRecyclerView();
            }
        }

        /// <summary>
        /// Shared by UpdateBindings and the property-change handler. A non-null collection is
        /// copied into the adapter and the list is shown. Null sets the list to Gone, so it also
        /// takes no layout space.
        /// </summary>
        private void SetDataRecyclerView()
        {
            if (ViewModel?.CellViewModels != null)
            {
                _cardSettingsAdapter?.SetDataForCells(ViewModel?.CellViewModels);
                if (_cardSettingsRecyclerView != null)
                {
                    _cardSettingsRecyclerView.Visibility = ViewStates.Visible;
                }
            }
            else
            {
                if (_cardSettingsRecyclerView != null)
                {
                    _cardSettingsRecyclerView.Visibility = ViewStates.Gone;
                }
            }
        }

        //Parameters
        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new CardSettingsParameterReader(intent);
        }

        /// <summary>
        /// Picks the extras writer for the activity being opened. The two delete screens share
        /// CardParameterBaseWriter. MaterializationWebActivity gets CardParameterWriter, which it
        /// reads back with CardParameterReader. Any target not listed falls back to
        /// CardSettingsParameterWriter.
        /// </summary>
        protected override IParameterWriter? GetParameterWriterFor(Type activity, Intent intent)
        {
            if (activity == typeof(RemoveCardActivity))
            {
                return new RemoveCardParameterWriter(intent);
            }

            if (activity == typeof(DeletePaymentCardActivity))
            {
                return new CardParameterBaseWriter(intent);
            }

            if (activity == typeof(DeleteCardFromGPayActivity))
            {
                return new CardParameterBaseWriter(intent);
            }

            if (activity == typeof(MaterializationWebActivity))
            {
                return new CardParameterWriter(intent);
            }

            return new CardSettingsParameterWriter(intent);
        }
        
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            // Detaches the same handler that SubscribeToViewEvents attached, so repeated subscribe
            // and unsubscribe cycles don't stack click handlers.
            if (_backButton != null)
            {
                _backButton.Click -= BackButtonClick;
            }
        }

        /// <summary>
        /// Base is not called, so the system back key does not finish the activity by itself.
        /// Leaving the screen is left to the view model's command.
        /// </summary>
        public override void OnBackPressed()
        {
            NavigateBack();
        }

        private void BackButtonClick(object sender, EventArgs e)
        {
            NavigateBack();
        }

        private void NavigateBack()
        {
            // If ViewModel or the command is null, the null-conditional chain stops before
            // FireAndForgetSafeAsync and the press does nothing. The task is not awaited, and any
            // failure goes to the view model's ErrorHandler.
            ViewModel?.NavigateBackAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            
            _backButton = null;
            _titleTextView = null;
            _cardSettingsRecyclerView = null;
            // The adapter is a Java-backed object, so it is disposed to release its peer, while
            // the views are only dereferenced.
            _cardSettingsAdapter?.Dispose();
            _cardSettingsAdapter = null;
        }
    }

    /// <summary>
    /// Turns a flat list of cell view models into typed rows. GetItemViewType chooses a constant,
    /// OnCreateViewHolder inflates the layout for that constant, and OnBindViewHolder passes the
    /// cell to the resulting holder.
    /// </summary>
    public class CardSettingsAdapter : RecyclerView.Adapter
    {
        private List<ICellViewModel>? _cells;

        /// <summary>
        /// Each value is both a GetItemViewType result and an OnCreateViewHolder case, so the
        /// values must stay distinct and the two methods must agree.
        /// </summary>
        private const int CategoryView = 0;
        private const int SwitchView = 1;
        private const int DeleteView = 2;
        private const int TextCommandView = 3;
        private const int CardInformationView = 4;
        private const int StatusView = 5;
        private const int CheckView = 6;
        private const int SimpleView = 7;

        /// <summary>
        /// Zero until SetDataForCells runs, so RecyclerView asks for no rows before then.
        /// </summary>
        public override int ItemCount => _cells?.Count ?? 0;
        
        public CardSettingsAdapter()
        {
        }

        protected CardSettingsAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override int GetItemViewType(int position)
        {
            if (_cells != null && position < _cells?.Count)
            {
                var cell = _cells[position];
                // Cases are tested top to bottom, so a cell that matches more than one type gets
                // the first match. For example, a ButtonCellViewModel gives DeleteView (2), which
                // is drawn as a red button row.
                return cell switch
                {
                    CardSettingsCardCellViewModel => CardInformationView,
                    SettingsCategoryCellViewModel => CategoryView,
                    SwitchCellViewModel => SwitchView,
                    CheckCellViewModel => CheckView,
                    StatusCellViewModel => StatusView,
                    SimpleCellViewModel => SimpleView,
                    ButtonCellViewModel => DeleteView,
                    TextCommandCellViewModel => TextCommandView,
                    _ => position
                };
            }
            
            // Positions outside the list, and cells with no mapping, return the position itself as
            // the view type.
            return position;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Positions that are negative or past the end are ignored.
            if (position < _cells.Count && position >= 0)
            {
                var cellViewHolder = _cells[position];
                // Dispatches on the holder's runtime type, so each cell reaches the holder that
                // OnCreateViewHolder built for its view type.
                switch (holder)
                {
                    case CategoryViewHolder item:
                        item.BindData(cellViewHolder);
                        break;
                    case RedButtonViewHolder item:
                        item.BindData(cellViewHolder);
                        break;
                    case SwitchViewHolder item:
                        item.BindData(cellViewHolder);
                        break;
                    case CheckViewHolder item:
                        item.BindData(cellViewHolder);
                        break;
                    case StatusCellViewHolder item:
                        item.BindData(cellViewHolder);
                        break;
                    case SimpleTextViewHolder item:
                        item.BindData(cellViewHolder);
                        break;
                    case TextCommandViewHolder item:
                        item.BindData(cellViewHolder);
                        break;
                    case CardSettingsCardInformationViewHolder item:
                        item.BindData(cellViewHolder);
                        break;
                }
            }
        }

        public override RecyclerView.ViewHolder? OnCreateViewHolder(ViewGroup? parent, int viewType)
        {
            RecyclerView.ViewHolder? cardViewHolder = null;
            switch (viewType) 
            {
                case (CategoryView):
                {
                    // attachToRoot is false because RecyclerView adds the item view to the parent
                    // itself. The parent is still passed so that its layout params apply.
                    var view = LayoutInflater.From(parent!.Context)! .Inflate(Resource.Layout.list_item_category, parent, false);
                    cardViewHolder = new CategoryViewHolder(view);
                    break;
                }
                case (DeleteView):
                {
                    var view = LayoutInflater.From(parent!.Context)! .Inflate(Resource.Layout.list_cell_red_button, parent, false);
                    cardViewHolder = new RedButtonViewHolder(view);
                    // The white background is set after the holder is created and only affects red
                    // button rows.
                    view?.SetBackgroundResource(DradaDor.Droid.Resource.Color.ME_white);
                    break;
                }
                case (SwitchView):
                {
                    var view = LayoutInflater.From(parent!.Context)! .Inflate(Resource.Layout.list_cell_switch, parent, false);
                    cardViewHolder = new SwitchViewHolder(view);
                    break;
                }
                case (CheckView):
                {
                    var view = LayoutInflater.From(parent!.Context)! .Inflate(Resource.Layout.list_cell_check, parent, false);
                    cardViewHolder = new CheckViewHolder(view);
                    break;
                }
                case (StatusView):
                {
                    var view = LayoutInflater.From(parent!.Context)! .Inflate(Resource.Layout.list_cell_status, parent, false);
                    cardViewHolder = new StatusCellViewHolder(view);
                    break;
                }
                case (SimpleView):
                {
                    var view = LayoutInflater.From(parent!.Context)! .Inflate(Resource.Layout.list_cell_simple_text, parent, false);
                    cardViewHolder = new SimpleTextViewHolder(view);
                    break;
                }
                case (TextCommandView):
                {
                    var view = LayoutInflater.From(parent!.Context)! .Inflate(Resource.Layout.list_cell_text_command, parent, false);
                    cardViewHolder = new TextCommandViewHolder(view);
                    break;
                }
                case (CardInformationView):
                {
                    var view = LayoutInflater.From(parent!.Context)! .Inflate(Resource.Layout.activity_card_settings_card_information, parent, false);
                    cardViewHolder = new CardSettingsCardInformationViewHolder(view);
                    break;
                }
            }
            return cardViewHolder;
        }

        public void SetDataForCells(IEnumerable<CellViewModelBase> cells)
        {
            // Copies the cells, so later changes to the caller's collection show only after
            // another call. NotifyDataSetChanged then rebinds every row.
            _cells = new List<ICellViewModel>(cells);
            NotifyDataSetChanged();
        }
    }

    /// <summary>
    /// Renders a category header. The title text comes from the cell, and the category decides
    /// which of the two image views is visible.
    /// </summary>
    public class CategoryViewHolder : ViewHolderBase<SettingsCategoryCellViewModel>
    {
        private TextView? _categoryImageTextView;
        private ImageView? _categoryVeltalixImageView;
        private ImageView? _categoryImageView;

        public CategoryViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _categoryImageTextView = ItemView.FindViewById<TextView>(Resource.Id.CategoryImageTextView);
            _categoryVeltalixImageView = ItemView.FindViewById<ImageView>(Resource.Id.CategoryVeltalixImageView);
            _categoryImageView = ItemView.FindViewById<ImageView>(Resource.Id.CategoryImageView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_categoryImageTextView != null)
            {
                // Shows an empty title when there is no cell or no title.
                _categoryImageTextView.Text = CellViewModel?.Title ?? string.Empty;
            }
            SetCategoryImage();
        }

        /// <summary>
        /// The Settings category shows the Veltalix image and hides the plain image. Any other
        /// category loads a drawable into the plain image and hides the Veltalix one.
        /// </summary>
        private void SetCategoryImage()
        {
            if (CellViewModel is null)
            {
                return;
            }

            if (CellViewModel.Category == CardSettingsCategory.Settings)
            {
                if (_categoryVeltalixImageView != null)
                {
                    _categoryVeltalixImageView.Visibility = ViewStates.Visible;
                }

                if (_categoryImageView != null)
                {
                    _categoryImageView.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                if (_categoryImageView != null)
                {
                    // For example, Info loads informationCircle and Basic loads material_card. Any
                    // other category passes resource id 0.
                    var image = CellViewModel.Category switch
                    {
                        CardSettingsCategory.Basic => DradaDor.Droid.Resource.Drawable.material_card,
                        CardSettingsCategory.Info => DradaDor.Droid.Resource.Drawable.informationCircle,
                        _ => 0
                    };
                    _categoryImageView.SetImageResource(image);
                    
                    // The Veltalix image is hidden only inside the check for the plain image, so
                    // if that view is missing the Veltalix image keeps its visibility.
                    if (_categoryVeltalixImageView != null)
                    {
                        _categoryVeltalixImageView.Visibility = ViewStates.Gone;
                    }
                }
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            
            _categoryImageTextView = null;
            _categoryVeltalixImageView = null;
            _categoryImageView = null;
        }
    }
}
