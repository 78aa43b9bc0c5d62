/*
 * Carries a title, a color and a bold flag for a title row. The values are set once in a
 * constructor and reset by Cleanup without change notifications.
 */
using DradaDor.Base.ViewModels;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Payment.MerchantEmvQrCode
{
    public class MerchantEmvQrCodeTitleInformationCellViewModel : CellViewModelBase
    {
        public string Title { get; private set; }
        public UiColor Color { get; private set; } 
        public bool IsBold { get; private set; }

        public MerchantEmvQrCodeTitleInformationCellViewModel(string title, bool isBold, UiColor uiColor = UiColor.Black)
        {
            Title = title;
            IsBold = isBold;
            Color = uiColor;
        }
        
        /// <summary>
        /// This overload is for titles that are not bold. Both constructors default the color to
        /// Black, which Cleanup also restores.
        /// </summary>
        public MerchantEmvQrCodeTitleInformationCellViewModel(string title, UiColor uiColor = UiColor.Black)
        {
            Title = title;
            Color = uiColor;
            
            IsBold = false;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            Title = null;
            IsBold = false;
            Color = UiColor.Black;
        }
    }
}
