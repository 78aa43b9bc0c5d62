/*
 * Turns each home cell into the RecyclerView view holder for a single card. GetItemViewType reads
 * the cell's type from the adapter's CellViewModels list and returns it as an integer.
 * RecyclerView hands that integer back to OnCreateViewHolder, which casts it to HomeCellType and
 * inflates the matching layout. The wallet navigation command given to the constructor is the only
 * state this class adds, and it goes to every wallet buttons holder the adapter creates.
 */
using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Droid.Base.Adapters;
using DradaDor.Base.Commands;
using DradaDor.Core.Modules.Home;
using DradaDor.Droid.Core.HomePage.TopUp;
using DradaDor.Droid.Core.HomePage.Transactions;
using DradaDor.Models.Enums.Payment;
using static DradaDor.Core.Modules.Home.HomeCellType;

namespace DradaDor.Droid.Core.HomePage
{
    /// <summary>
    /// Adapter for the single-card home list, with wallet buttons, transactions, top-ups, banners
    /// and error cells.
    /// </summary>
    public class SingleCardContentAdapter : AdapterBase
    {
        /// <summary>
        /// Passed to each wallet buttons cell so their clicks run the fragment's navigate-to-wallet
        /// command; may be null.
        /// </summary>
        private readonly IAsyncCommand<PaymentButtonType> _navigateToWalletAction;

        /// <summary>
        /// The fragment passes its view model's NavToWalletAsyncCommand, which may be null when the
        /// view model is missing; the value is stored as is, without a check.
        /// </summary>
        public SingleCardContentAdapter (IAsyncCommand<PaymentButtonType> navigateToWalletAction)
        {
            _navigateToWalletAction = navigateToWalletAction;
        }

        /// <summary>
        /// Same mapping as the multiple-cards adapter: the cell type's integer value is the
        /// RecyclerView view type.
        /// </summary>
        public override int GetItemViewType (int position)
        {
            // The bounds check comes before indexing CellViewModels, so a stale or out-of-range
            // position does not throw.
            if (!IsPositionValid(position))
            {
                // In an int method, default is 0. OnCreateViewHolder then casts 0 to HomeCellType
                // and uses whichever holder that value maps to, or the empty placeholder if no
                // case matches.
                return default;
            }

            // CellType is converted to HomeCellType and then to its integer. For example, a Banner
            // cell returns the integer value of Banner, and the same number later selects the
            // Banner case below.
            return (int)(HomeCellType)CellViewModels[position].CellType;
        }

        /// <summary>
        /// RecyclerView calls this only when it needs a new holder for a view type. Holders are
        /// then reused for other positions of the same type, so a constructor here must not assume
        /// one particular cell.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType)
        {
            // Every branch of the switch, including default, assigns this variable before the
            // return.
            RecyclerView.ViewHolder viewHolder;

            switch ((HomeCellType)viewType)
            {
                case SingleCardContent:
                    // Passing the parent with attachToRoot set to false applies the parent's
                    // layout parameters but leaves adding the view to RecyclerView, which attaches
                    // it itself.
                    viewHolder = new BigCardCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_single_card_content, parent, false));
                    break;
                case HomeCellType.ActivateCard:
                    viewHolder = new ActivateCardCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_activate_card, parent, false));
                    break;
                case Banner:
                    viewHolder = new BannerSectionCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_banner_section, parent, false));
                    break;
                case RemoteSmsPayment:
                    viewHolder = new SmsPaymentCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_sms_payment, parent, false));
                    break;
                // Only this holder receives the wallet navigation command; the other cells are
                // built from their layout alone.
                case WalletButtons:
                    // Every wallet buttons holder receives the same command reference. A command
                    // that is replaced on the view model after construction is not seen here.
                    viewHolder = new WalletButtonsCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_wallet_buttons, parent, false),
                        _navigateToWalletAction);
                    break;
                // Transactions and top-ups each have separate empty, error and content cells,
                // chosen by the view model through the cell type.
                case TransactionsEmpty:
                    viewHolder = new HomeTransactionEmptyCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_home_transaction_empty, parent, false));
                    break;
                case TransactionsError:
                    viewHolder = new HomeTransactionErrorCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_home_transaction_error, parent, false));
                    break;
                case TransactionInformation:
                    viewHolder = new HomeTransactionCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_home_transaction, parent, false));
                    break;
                case Chatbot:
                    viewHolder = new ChatbotCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_chatbot, parent, false));
                    break;
                case Footer:
                    viewHolder = new HomeFooterCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_footer_section, parent, false));
                    break;
                case HomeTopupCellType:
                    viewHolder = new HomeTopUpCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_home_topup, parent, false));
                    break;
                case HomeTopupEmptyCellType:
                    viewHolder = new HomeTopUpEmptyCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_home_topup_empty, parent, false));
                    break;
                case HomeTopupErrorCellType:
                    viewHolder = new HomeTopUpErrorCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_home_topup_error, parent, false));
                    break;
                case Error:
                    viewHolder = new ErrorSectionCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_error_section, parent, false));
                    break;
                case HomeCellType.HomePendingRequests:
                    viewHolder = new HomePendingRequestsViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_home_pending_requests, parent, false));
                    break;
                case CommunicationBanner:
                    viewHolder = new CommunicationBannerCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_communication_banner, parent, false));
                    break;
                // Any unsupported cell type becomes an empty placeholder view.
                default:
                    viewHolder = new DefaultViewHolder(new View(parent.Context));
                    break;
            }

            // The holder is returned without binding; cell data is applied to it separately for
            // each position it shows.
            return viewHolder;
        }
    }
}
