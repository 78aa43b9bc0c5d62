namespace DradaDor.Models.Payment.MerchantEmvQrCode
{
    /// <summary>
    /// One data object of an EMV QR code: its id and its value.
    /// </summary>
    public class EmvDataObject
    {
        public int OperatorId { get; set; }

        public string Value { get; set; }
    }
}
