/*
 * Shows a horizontally scrolling row of small cards inside one home-list cell.
 * MultipleCardsCellViewHolder writes the last-update and welcome texts and hands the view model's
 * UserCards to an adapter, which creates one child holder per card. The RecyclerView and adapter
 * are set up once, in TryInitialise, and only after a view model is present, because the view
 * model picks between MultipleCardsWithIdentifierCellAdapter and MultipleCardsCellAdapter. Cleanup
 * clears the flag so that the next setup starts over.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home;
using DradaDor.Droid.Base.Adapters;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Droid.Controls;
using AndroidX.RecyclerView.Widget;

namespace DradaDor.Droid.Core.HomePage;

/// <summary>
/// Adapter with a single view type; it inflates home_small_card_cell into a SmallCardCellViewHolder
/// for each card.
/// </summary>
public class MultipleCardsCellAdapter : AdapterBase
{
    public MultipleCardsCellAdapter()
    {
    }

    /// <summary>
    /// Constructor the .NET Android runtime uses when it wraps an existing Java object; the handle
    /// and ownership go straight to the base.
    /// </summary>
    public MultipleCardsCellAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    public override int GetItemViewType(int position)
    {
        return 0;
    }

    public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
    {
        // attachToRoot is false because RecyclerView attaches item views itself.
        var smallCardCell = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.home_small_card_cell, parent, false);
        return new SmallCardCellViewHolder(smallCardCell);
    }
}

public class MultipleCardsCellViewHolder : ViewHolderBase<MultipleCardsCellViewModel>
{
    private TextView? _lastUpdateTextView;
    private TextView? _welcomeTextView;
    private RecyclerView? _cardsRecyclerView;
    private AdapterBase? _multipleCardsCellAdapter;
    /// <summary>
    /// Set by TryInitialise and reset by Cleanup, so the layout manager, adapter and spacing
    /// decoration are not added more than once.
    /// </summary>
    private bool _initialized;

    public MultipleCardsCellViewHolder(View itemView)
        : base(itemView)
    {
    }

    protected override void FindControls(View itemView)
    {
        base.FindControls(itemView);

        _lastUpdateTextView = itemView.FindViewById<TextView>(Resource.Id.last_update_textView);
        _welcomeTextView = itemView.FindViewById<TextView>(Resource.Id.welcome_message_text);
        _cardsRecyclerView = itemView.FindViewById<RecyclerView>(Resource.Id.cardsRecyclerView);
    }

    protected override void SetupControls()
    {
        base.SetupControls();

        TryInitialise();
    }

    public override void SetData(CellViewModelBase cellViewModel)
    {
        base.SetData(cellViewModel);

        // Called again here because SetupControls may run while CellViewModel is still null, and
        // in that case TryInitialise does nothing.
        TryInitialise();

        if (cellViewModel is not MultipleCardsCellViewModel multipleCardsCellViewModel)
        {
            return;
        }
        
        if (_lastUpdateTextView != null)
        {
            _lastUpdateTextView.Text = multipleCardsCellViewModel.LastUpdate;
        }

        if (_welcomeTextView != null)
        {
            _welcomeTextView.Text = multipleCardsCellViewModel.WelcomeMessage;
        }

        // The adapter stays null until initialisation succeeds, and in that case the card list is
        // not passed on.
        _multipleCardsCellAdapter?.SetData(multipleCardsCellViewModel.UserCards);
    }

    private void TryInitialise()
    {
        // Setup runs only once, when the RecyclerView exists and a view model is bound; the first
        // view model seen fixes the adapter type until Cleanup.
        if (_cardsRecyclerView is not null && !_initialized && CellViewModel is not null)
        {
            // Horizontal spacing between cards falls back to 0 px when the context or resources
            // are missing.
            var spacer = new CellSpacer(ItemView?.Context?.Resources?.GetDimensionPixelSize(Resource.Dimension.small_card_horizontal_spacing) ?? 0, 0);
            var smallCardLayoutManager = new LinearLayoutManager(ItemView?.Context, LinearLayoutManager.Horizontal, false);

            if (CellViewModel.IsEngagementPageWithCsnOrPan)
            {
                _multipleCardsCellAdapter = new MultipleCardsWithIdentifierCellAdapter();
            }
            else
            {
                _multipleCardsCellAdapter = new MultipleCardsCellAdapter();
            }

            _cardsRecyclerView.SetLayoutManager(smallCardLayoutManager);
            _cardsRecyclerView.SetAdapter(_multipleCardsCellAdapter);
            // AddItemDecoration stacks decorations, so running this block a second time would
            // double the gap between cards.
            _cardsRecyclerView.AddItemDecoration(spacer);

            _initialized = true;
        }
    }

    protected override void Cleanup()
    {
        base.Cleanup();

        _lastUpdateTextView = null;
        _welcomeTextView = null;
        _cardsRecyclerView = null;
        _multipleCardsCellAdapter = null;
        _initialized = false;
    }
}
