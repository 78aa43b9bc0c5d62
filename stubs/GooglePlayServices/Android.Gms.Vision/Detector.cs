// Stand-in for Google Play services Vision's com.google.android.gms.vision.Detector: finds items in
// the camera's frames and hands the detections to its processor.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Vision
{
    [Register("com/google/android/gms/vision/Detector", DoNotGenerateAcw = true)]
    public abstract class Detector : Java.Lang.Object
    {
        IProcessor processor;

        protected Detector()
        {
        }

        protected Detector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual bool IsOperational => true;

        public void SetProcessor(IProcessor processor) => this.processor = processor;

        public virtual void Release()
        {
            processor?.Release();
            processor = null;
        }

        /// <summary>The items this detector finds in a frame, by their tracking id.</summary>
        internal abstract IDictionary<int, Java.Lang.Object> Detect(Frame frame);

        internal void ReceiveFrame(Frame frame) => processor?.ReceiveDetections(new Detections(Detect(frame)));

        [Register("com/google/android/gms/vision/Detector$Detections", DoNotGenerateAcw = true)]
        public class Detections : Java.Lang.Object
        {
            internal Detections(IDictionary<int, Java.Lang.Object> items)
            {
                Items = items;
            }

            internal IDictionary<int, Java.Lang.Object> Items { get; }
        }

        [Register("com/google/android/gms/vision/Detector$Processor", "", "Android.Gms.Vision.Detector/IProcessorInvoker")]
        public interface IProcessor : IJavaObject
        {
            void ReceiveDetections(Detections detections);

            void Release();
        }
    }

    /// <summary>What the camera sees in one frame (the stand-in's camera sees barcodes the host shows it).</summary>
    internal sealed class Frame
    {
        internal Frame(IReadOnlyList<(string rawValue, Barcodes.BarcodeFormat format)> barcodes)
        {
            Barcodes = barcodes;
        }

        internal IReadOnlyList<(string rawValue, Barcodes.BarcodeFormat format)> Barcodes { get; }
    }
}
