/*
 * Decodes a QR code string with the SDK's AcodeUtil and wraps the native result. The public static
 * entry point forwards to the platform method.
 */
using QrCodeData = Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData;
using AcodeUtil = Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil;

namespace CalmeZo
{
    public class QRCodeData : CalmeZoModel
    {
        public static QRCodeData DecodeQrCodeData(string qrCodeDataString)
        {
            return PlatformDecodeQrCodeData(qrCodeDataString);
        }

        #region Internal
        internal new QrCodeData NativeObject => (QrCodeData)base.NativeObject;
        internal QRCodeData(QrCodeData data) : base(data) { }
        #endregion

        #region Platform
        static QRCodeData PlatformDecodeQrCodeData(string qrCodeDataString)
        {
            var nativeQrCode = AcodeUtil.DecodeQrCodeData(qrCodeDataString);
            // A null result from the native decoder is passed through as null rather than wrapped,
            // so callers of DecodeQrCodeData must check for null before use.
            if(nativeQrCode is null)
            {
                return null;
            }

            return new QRCodeData(nativeQrCode);
        }
        #endregion
    }
}
