/*
 * Binds the multi-wallet home cell: two text labels plus a nested horizontal RecyclerView listing
 * the user's cards. FindControls looks up the views, and SetupControls gives the inner list a
 * layout manager and a MultipleMultiWalletCardsCellAdapter. SetData copies the labels and passes
 * the card list to that adapter. Cleanup drops every reference and clears the setup flag, so a
 * later SetupControls builds the inner list again.
 */
using AndroidX.RecyclerView.Widget;
using Android.Views;
using Android.Widget;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.HomePage.MultiWallet;

public class MultipleMultiWalletCardsCellViewHolder: ViewHolderBase<MultipleMultiwalletCardsCellViewModel>
{
    #region Member values

    private TextView? _lastUpdateTextView;
    private TextView? _welcomeTextView;
    private RecyclerView? _cardsRecyclerView;
    /// <summary>
    /// Set once the inner list has its layout manager and adapter, so repeated SetupControls calls
    /// keep the existing ones. Cleanup resets it.
    /// </summary>
    private bool _initialized;
    private MultipleMultiWalletCardsCellAdapter? _multipleCardsCellAdapter;

    #endregion

    #region Ctor

    public MultipleMultiWalletCardsCellViewHolder(View itemView) : base(itemView)
    {
    }

    #endregion

    protected override void FindControls(View itemView)
    {
        base.FindControls(itemView);

        this._lastUpdateTextView = itemView.FindViewById<TextView>(Resource.Id.lbl_last_update);
        this._welcomeTextView = itemView.FindViewById<TextView>(Resource.Id.lbl_welcome);
        this._cardsRecyclerView = itemView.FindViewById<RecyclerView>(Resource.Id.rv_multiple_cards);
    }

    protected override void SetupControls()
    {
        base.SetupControls();

        if (this._cardsRecyclerView is not null && !this._initialized)
        {
            // Horizontal and not reversed, so cards run left to right and scroll sideways.
            LinearLayoutManager layoutManager = new LinearLayoutManager(this.ItemView?.Context, LinearLayoutManager.Horizontal, false);

            this._multipleCardsCellAdapter = new MultipleMultiWalletCardsCellAdapter();

            this._cardsRecyclerView.SetLayoutManager(layoutManager);
            this._cardsRecyclerView.SetAdapter(this._multipleCardsCellAdapter);
            this._initialized = true;
        }
    }

    public override void SetData(CellViewModelBase? cellViewModel)
    {
        base.SetData(cellViewModel);

        if (cellViewModel is null)
        {
            return;
        }

        // A view model of any other type is ignored, and the views keep what they showed before.
        if (cellViewModel is MultipleMultiwalletCardsCellViewModel multipleMultiwalletCardsCellViewModel)
        {
            if (this._lastUpdateTextView is not null)
            {
                this._lastUpdateTextView.Text = multipleMultiwalletCardsCellViewModel.LastUpdate;
            }
            if (this._welcomeTextView is not null)
            {
                this._welcomeTextView.Text = multipleMultiwalletCardsCellViewModel.WelcomeMessage;
            }

            // Cards reach the list only if SetupControls has already created the adapter.
            // Otherwise the ?. skips them and only the labels change.
            this._multipleCardsCellAdapter?.SetData(multipleMultiwalletCardsCellViewModel.UserCards);
        }
    }

    protected override void Cleanup()
    {
        base.Cleanup();

        this._lastUpdateTextView = null;
        this._welcomeTextView = null;
        this._cardsRecyclerView = null;
        this._multipleCardsCellAdapter = null;
        this._initialized = false;
    }

}
