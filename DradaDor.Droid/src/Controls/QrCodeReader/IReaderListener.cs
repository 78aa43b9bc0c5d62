/*
 * Reader callbacks: the detected code text, or a Java exception with a reason.
 */
using Java.Lang;

namespace DradaDor.Droid.Controls.QrCodeReader
{
    public interface IReaderListener
    {
        void OnBarCodeDetected(string bareCode);

        void OnError(Exception exception, string reason);
    }
}
