/*
 * Carries only the color of a separator row. The color is fixed at construction and reset to
 * Transparent by Cleanup.
 */
using DradaDor.Base.ViewModels;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Payment.MerchantEmvQrCode
{
    public class MerchantEmvQrCodeSeparatorCellViewModel : CellViewModelBase
    {
        private UiColor _color;

        /// <summary>
        /// The private setter writes the field directly and raises no change notification.
        /// </summary>
        public UiColor Color { get => _color; private set => _color = value; }

        public MerchantEmvQrCodeSeparatorCellViewModel(UiColor color)
        {
            Color = color;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            Color = UiColor.Transparent;
        }
    }
}
