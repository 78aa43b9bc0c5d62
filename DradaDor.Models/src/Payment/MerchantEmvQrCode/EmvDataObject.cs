namespace DradaDor.Models.Payment.MerchantEmvQrCode
{
    public class EmvDataObject
    {
        public int OperatorId { get; set; }

        public string Value { get; set; }
    }
}
