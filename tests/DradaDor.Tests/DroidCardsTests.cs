using System.Threading;
using Android.App;
using Android.Widget;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Core.Modules.Home.Cell.TopUp;
using DradaDor.Core.Modules.Home.Sections;
using DradaDor.Droid.Core.HomePage;
using DradaDor.Droid.Core.HomePage.TopUp;
using DradaDor.Droid.Core.HomePage.Transactions;
using Xunit;

namespace DradaDor.Tests
{
    [Collection(nameof(DroidPayTests))]
    public class DroidCardsTests
    {
        [Fact]
        public void HomeListShowsEachCellThroughTheHolderOfItsCellType()
        {
            if (Application.Context == null)
            {
                var synchronizationContext = SynchronizationContext.Current;
                ActivityThread.StartApplication(typeof(DroidCardsTests).Assembly);
                SynchronizationContext.SetSynchronizationContext(synchronizationContext);
            }
            // The layouts are found through the app's own Resource class.
            ActivityThread.AppAssembly = typeof(SingleCardContentAdapter).Assembly;

            var parent = new FrameLayout(Application.Context);
            var adapter = new SingleCardContentAdapter(null);
            adapter.SetData(new CellViewModelBase[]
            {
                new ErrorSectionCellViewModel("Cards could not be loaded"),
                new PendingRequestsCellViewModel(null),
                new HomeTransactionEmptyCellViewModel(),
                new HomeTopUpEmptyCellViewModel(),
                new FooterCellViewModel(),
            });

            var holders = new object[adapter.ItemCount];
            for (var i = 0; i < holders.Length; i++)
            {
                holders[i] = adapter.OnCreateViewHolder(parent, adapter.GetItemViewType(i));
            }

            Assert.IsType<ErrorSectionCellViewHolder>(holders[0]);
            Assert.IsType<HomePendingRequestsViewHolder>(holders[1]);
            Assert.IsType<HomeTransactionEmptyCellViewHolder>(holders[2]);
            Assert.IsType<HomeTopUpEmptyCellViewHolder>(holders[3]);
            Assert.IsType<HomeFooterCellViewHolder>(holders[4]);
        }
    }
}
