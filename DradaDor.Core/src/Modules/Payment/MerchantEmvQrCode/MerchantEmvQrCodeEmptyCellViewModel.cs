/*
 * Adds no members to CellViewModelBase; the type alone marks this cell.
 */
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.Payment.MerchantEmvQrCode
{
    public class MerchantEmvQrCodeEmptyCellViewModel : CellViewModelBase
    {
    }
}
