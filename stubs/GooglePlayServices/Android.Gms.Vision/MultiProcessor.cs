// Stand-in for Google Play services Vision's com.google.android.gms.vision.MultiProcessor: one
// tracker per detected item (made by its factory): new, updated each frame it is seen, missing in
// a frame without it, done after MaxGapFrames such frames (or when the processor is released).
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Gms.Vision
{
    [Register("com/google/android/gms/vision/MultiProcessor", DoNotGenerateAcw = true)]
    public class MultiProcessor : Java.Lang.Object, Detector.IProcessor
    {
        const int MaxGapFrames = 3;

        readonly IFactory factory;
        readonly Dictionary<int, (Tracker tracker, int missed)> trackers = new Dictionary<int, (Tracker, int)>();

        MultiProcessor(IFactory factory)
        {
            this.factory = factory;
        }

        public void ReceiveDetections(Detector.Detections detections)
        {
            foreach (var pair in detections.Items) {
                if (!trackers.TryGetValue(pair.Key, out var entry)) {
                    var tracker = factory.Create(pair.Value);
                    if (tracker == null)
                        continue;
                    tracker.OnNewItem(pair.Key, pair.Value);
                    entry = (tracker, 0);
                }
                trackers[pair.Key] = (entry.tracker, 0);
                entry.tracker.OnUpdate(detections, pair.Value);
            }
            foreach (var id in trackers.Keys.Where(id => !detections.Items.ContainsKey(id)).ToList()) {
                var (tracker, missed) = trackers[id];
                if (missed + 1 > MaxGapFrames) {
                    trackers.Remove(id);
                    tracker.OnDone();
                } else {
                    trackers[id] = (tracker, missed + 1);
                    tracker.OnMissing(detections);
                }
            }
        }

        public void Release()
        {
            foreach (var entry in trackers.Values)
                entry.tracker.OnDone();
            trackers.Clear();
        }

        [Register("com/google/android/gms/vision/MultiProcessor$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            readonly IFactory factory;

            public Builder(IFactory factory)
            {
                this.factory = factory ?? throw new Java.Lang.IllegalArgumentException("No factory supplied.");
            }

            public MultiProcessor Build() => new MultiProcessor(factory);
        }

        [Register("com/google/android/gms/vision/MultiProcessor$Factory", "", "Android.Gms.Vision.MultiProcessor/IFactoryInvoker")]
        public interface IFactory : IJavaObject
        {
            Tracker Create(Java.Lang.Object item);
        }
    }
}
