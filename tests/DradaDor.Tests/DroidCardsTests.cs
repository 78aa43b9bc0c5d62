using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Widget;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Core.Modules.Home.Cell.TopUp;
using DradaDor.Core.Modules.Home.Sections;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.HomePage;
using DradaDor.Droid.Core.HomePage.TopUp;
using DradaDor.Droid.Core.HomePage.Transactions;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Home;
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

        [Fact]
        public void ATapOnTheLargeBannerOfAnEmptyPromotionSectionOpensNothing()
        {
            if (Application.Context == null)
            {
                var synchronizationContext = SynchronizationContext.Current;
                ActivityThread.StartApplication(typeof(DroidCardsTests).Assembly);
                SynchronizationContext.SetSynchronizationContext(synchronizationContext);
            }
            ActivityThread.AppAssembly = typeof(SingleCardContentAdapter).Assembly;

            var view = Android.Views.LayoutInflater.From(Application.Context).Inflate(DradaDor.Resource.Layout.cell_banner_section, new FrameLayout(Application.Context), false);
            new BannerSectionCellViewHolder(view).SetData(new BannerSectionCellViewModel(null, null, null, null, null, null));

            Assert.Null(Record.Exception(() => view.FindViewById(DradaDor.Resource.Id.promotion_full_layout).PerformClick()));
        }

        [Fact]
        public async Task HomeHandsTheOpenedCardToTheSingleCardPageOnce()
        {
            // As the home does before adding the page: the page's writer puts the card in its
            // arguments, and the page's view model reads them when it starts.
            var page = new SingleCardContentFragment();
            await page.WriteFragmentParameterAsync(new SingleCardParameter(HomeContentType.CardDetail, "card-7", "product-1"));

            var reader = new SingleCardParameterReader(page.Arguments);
            var read = await reader.ReadObjectAsync<SingleCardParameter>();

            Assert.Equal(HomeContentType.CardDetail, read.ContentType);
            Assert.Equal("card-7", read.CardReference);
            Assert.Equal("product-1", read.ProductReference);
            Assert.Null(await reader.ReadObjectAsync<SingleCardParameter>());
        }

        // A server failure (the service not available) on the home: its error page shows that error and its retry.
        [Fact]
        public void HomesErrorPageShowsAServerFailureWithItsRetry()
        {
            var home = Home(out var viewModel);
            viewModel.ServiceErrorKind = ServiceErrorKind.ServiceNotAvailable;
            var page = new ShownErrorPage();

            typeof(HomeMainPageCoreFragment).GetMethod("InitializeErrorFragment", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(home, new object[] { page });

            Assert.Equal(("Service not available", "Retry", true), (page.Shown.Item2, page.Shown.Item3, page.Shown.Item4));
        }

        // Retry clears the home's error (None) before it reloads: the error page goes, no error is raised.
        [Fact]
        public void HomesRetryRemovesItsErrorPage()
        {
            var home = Home(out var viewModel);
            var activity = new AndroidX.Fragment.App.FragmentActivity();
            activity.SupportFragmentManager.BeginTransaction().Add(home, "Home").CommitNow();
            var setErrorContent = typeof(HomeMainPageCoreFragment).GetMethod("SetErrorContent", BindingFlags.NonPublic | BindingFlags.Instance);

            foreach (var kind in new[] { ServiceErrorKind.ServiceNotAvailable, ServiceErrorKind.None })
            {
                viewModel.ServiceErrorKind = kind;
                setErrorContent.Invoke(home, null);
                activity.SupportFragmentManager.ExecutePendingTransactions();
            }

            Assert.Null(activity.SupportFragmentManager.FindFragmentByTag("Error"));
        }

        // The home fragment over a home view model that holds only its error kind.
        private static HomeMainPageCoreFragment Home(out HomePageViewModel viewModel)
        {
            viewModel = (HomePageViewModel)RuntimeHelpers.GetUninitializedObject(typeof(HomePageViewModel));
            var home = new HomeMainPageCoreFragment();
            typeof(FragmentBase<HomePageViewModel>).GetProperty(nameof(home.ViewModel)).SetValue(home, viewModel);
            return home;
        }

        private sealed class ShownErrorPage : ServiceErrorFragment
        {
            public Tuple<int, string, string, bool> Shown;

            public override void Initialize(ErrorKind errorKind, int error, Action errorAction) => Shown = InitializeInternal(errorKind, error);
        }
    }
}
