/*
 * Turns each home-page cell view model into a RecyclerView row. GetItemViewType reports the cell's
 * HomeCellType as an integer, and RecyclerView passes that integer back to OnCreateViewHolder,
 * which inflates the layout for that type and wraps it in the matching view holder. The cell list,
 * CellViewModels, and IsPositionValid are inherited from AdapterBase.
 */
using System;
using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Droid.Base.Adapters;
using DradaDor.Core.Modules.Home;
using DradaDor.Droid.Core.HomePage.MultiWallet;
using static DradaDor.Core.Modules.Home.HomeCellType;

namespace DradaDor.Droid.Core.HomePage
{
    public class MultipleCardsContentAdapter : AdapterBase
    {

        public MultipleCardsContentAdapter () { }
        /// <summary>
        /// The Xamarin.Android runtime uses this constructor when it must create a managed wrapper
        /// for an existing Java adapter; it only forwards the handle and ownership to the base.
        /// </summary>
        public MultipleCardsContentAdapter (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }

        public override int GetItemViewType (int position)
        {
            // An out-of-range position yields 0 instead of throwing. OnCreateViewHolder then
            // builds whichever holder the HomeCellType with that value maps to, or the empty
            // default holder if no listed case has it.
            if (!IsPositionValid(position))
            {
                return default;
            }

            // Casting through HomeCellType makes the view type the enum's underlying value, so the
            // cast back in OnCreateViewHolder recovers the same member.
            return (int)(HomeCellType)CellViewModels[position].CellType;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder viewHolder;

            // Every case inflates with attachToRoot false, because RecyclerView attaches the
            // returned item view itself. The two multiple-card types share
            // cell_multi_wallet_content and differ only in the view holder class.
            switch ((HomeCellType)viewType)
            {
                case MultipleCardContent:
                    viewHolder = new MultipleCardsCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_multi_wallet_content, parent, false));
                    break;
                case MultiWalletMultipleCardContent:
                    viewHolder = new MultipleMultiWalletCardsCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_multi_wallet_content, parent, false));
                    break;
                case HomeCellType.ActivateCard:
                    viewHolder = new ActivateCardCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_activate_card, parent, false));
                    break;
                case Banner:
                    viewHolder = new BannerSectionCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_banner_section, parent, false));
                    break;
                case Chatbot:
                    viewHolder = new ChatbotCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_chatbot, parent, false));
                    break;
                case Error:
                    viewHolder = new ErrorSectionCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_error_section, parent, false));
                    break;
                case Footer:
                    viewHolder = new HomeFooterCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_footer_section, parent, false));
                    break;
                case HomeCellType.HomePendingRequests:
                    viewHolder = new HomePendingRequestsViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_home_pending_requests, parent, false));
                    break;
                case CommunicationBanner:
                    viewHolder = new CommunicationBannerCellViewHolder(LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.cell_communication_banner, parent, false));
                    break;
                default:
                    // A view type with no case gets a bare, empty View, so an unexpected cell type
                    // renders as nothing rather than failing.
                    viewHolder = new DefaultViewHolder(new View(parent.Context));
                    break;
            }

            return viewHolder;
        }
    }
}
