/*
 * Row kinds of the affiliate preview. The later names are aliases holding the same values, so
 * Gallery equals GalleryCell and a switch cannot list both; PhoneNumberCell and AddressCell have
 * none.
 */
namespace DradaDor.Core.Modules.Discover.AffiliatePreview
{
    public enum AffiliatePreviewCellType
    {
        ActionButtonsCell,

        FoodProgramCell,

        GalleryCell,

        SocialLinksCell,

        ServiceInformationCell,

        AcceptedVeltalixCardCell,

        TitleCell,

        PhoneNumberCell,

        AddressCell,

        // The names the Android preview adapter uses.
        ActionButtons = ActionButtonsCell,

        FoodProgram = FoodProgramCell,

        Gallery = GalleryCell,

        SocialLinks = SocialLinksCell,

        ServiceRow = ServiceInformationCell,

        AcceptedVeltalixCards = AcceptedVeltalixCardCell,

        Title = TitleCell,
    }
}
