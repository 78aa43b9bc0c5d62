using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Essentials;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Discover.AffiliatePreview;
using DradaDor.Core.Modules.Discover.AffiliatePreview.Gallery;
using DradaDor.Core.ViewServices;
using DradaDor.Models;
using DradaDor.Models.Enums;
using Xunit;

namespace DradaDor.Tests
{
    public class AffiliatePreviewTests
    {
        private static AffiliatePreviewComponentViewModel Preview(List<(string Name, object[] Args)> calls) =>
            new AffiliatePreviewComponentViewModel(CoreDFake.Of<IErrorHandler>(), CoreDFake.Of<IEventTracker>(),
                CoreDFake.Of<IAffiliateDialogService>(), CoreDFake.Of<IPhoneDialer>(), CoreDFake.Of<IBrowserService>(null, calls),
                CoreDFake.Of<ITaskManagerFactory>(), CoreDFake.Of<IScaManager>());

        // The selected affiliate's data becomes the preview blocks the Discover screen lists.
        [Fact]
        public async Task Preview_builds_one_block_per_detail_the_affiliate_has()
        {
            var calls = new List<(string Name, object[] Args)>();
            var preview = Preview(calls);

            await preview.SetDataAsync(new Affiliate
            {
                Name = "Cafe",
                Address = new Address { Street = "Main street", City = "Lyon" },
                Services = new[] { ServiceType.FoodProgram, ServiceType.Delivery, ServiceType.Unknown, ServiceType.Delivery, ServiceType.TakeAway },
                GalleryItems = new[] { new GalleryItem { Type = GalleryItemType.Image, Url = "https://img/1.jpg" }, new GalleryItem { Type = GalleryItemType.Video, Url = "https://img/2.mp4" } },
                Products = new[] { new Product { Brand = "Meal" } },
                Website = "https://cafe.example",
            }, CancellationToken.None);

            var cells = preview.CellViewModels;
            Assert.Equal(new[]
            {
                AffiliatePreviewCellType.ActionButtonsCell, AffiliatePreviewCellType.AddressCell, AffiliatePreviewCellType.FoodProgramCell,
                AffiliatePreviewCellType.GalleryCell, AffiliatePreviewCellType.TitleCell, AffiliatePreviewCellType.ServiceInformationCell,
                AffiliatePreviewCellType.ServiceInformationCell, AffiliatePreviewCellType.AcceptedVeltalixCardCell, AffiliatePreviewCellType.SocialLinksCell,
            }, cells.Select(c => (AffiliatePreviewCellType)c.CellType));
            Assert.Equal(new[] { ServiceType.Delivery, ServiceType.TakeAway }, cells.OfType<ServiceInformationCellViewModel>().Select(c => c.ServiceType));
            Assert.Equal(new[] { "https://img/1.jpg" }, cells.OfType<GalleryCellViewModel>().Single().CellViewModels.Cast<ImageCellViewModel>().Select(c => c.GetDataOrValue()));

            await cells.OfType<SocialLinksCellViewModel>().Single().OpenWebsiteLinkAsyncCommand.ExecuteAsync();
            Assert.Equal("https://cafe.example", calls.Single(c => c.Name == nameof(IBrowserService.OpenExternallyAsync)).Args[0]);
        }

        [Fact]
        public async Task Preview_of_an_affiliate_with_no_details_has_only_the_action_buttons()
        {
            var preview = Preview(new List<(string Name, object[] Args)>());

            await preview.SetDataAsync(new Affiliate { Name = "Cafe", Services = new[] { ServiceType.Unknown }, GalleryItems = new[] { new GalleryItem { Type = GalleryItemType.Video, Url = "v" } } }, CancellationToken.None);

            Assert.Equal(AffiliatePreviewCellType.ActionButtonsCell, (AffiliatePreviewCellType)Assert.Single(preview.CellViewModels).CellType);
        }

        // The affiliate search sorts its results by distance: one with no known distance (NaN) after
        // one with a distance does not stop the sort, and equal distances compare equal.
        [Fact]
        public void Affiliates_with_an_unknown_distance_sort_by_distance()
        {
            var near = new Affiliate { Name = "Near", DistanceToUser = new Distance(1) };
            var unknown = new Affiliate { Name = "Unknown", DistanceToUser = Distance.NaN };
            var comparer = new DradaDor.Core.Comparer.ComparerByDistance();

            Assert.Equal(0, comparer.Compare(near, unknown));
            Assert.Equal(0, comparer.Compare(near, new Affiliate { DistanceToUser = new Distance(1) }));
            var affiliates = new List<Affiliate> { new Affiliate { Name = "Far", DistanceToUser = new Distance(5) }, near };
            affiliates.Sort(comparer);
            Assert.Equal(new[] { "Near", "Far" }, affiliates.Select(a => a.Name));
        }
    }
}
