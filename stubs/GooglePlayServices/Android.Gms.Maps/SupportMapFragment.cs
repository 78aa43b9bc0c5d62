// Stand-in for Google Maps' com.google.android.gms.maps.SupportMapFragment: a fragment showing a
// map; GetMapAsync hands the map to its callback on the main looper once the fragment has its view.
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/SupportMapFragment", DoNotGenerateAcw = true)]
    public class SupportMapFragment : AndroidX.Fragment.App.Fragment
    {
        readonly List<IOnMapReadyCallback> waiting = new List<IOnMapReadyCallback>();
        GoogleMapOptions options;
        GoogleMap map;

        public SupportMapFragment()
        {
        }

        public static SupportMapFragment NewInstance(GoogleMapOptions options) => new SupportMapFragment { options = options };

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = new MapView(inflater.Context);
            map = new GoogleMap(view, options);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            Deliver();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            map = null;
        }

        public void GetMapAsync(IOnMapReadyCallback callback)
        {
            waiting.Add(callback);
            if (map != null)
                Deliver();
        }

        void Deliver()
        {
            var callbacks = waiting.ToArray();
            waiting.Clear();
            new Handler(Looper.MainLooper).Post(() => {
                foreach (var c in callbacks)
                    c.OnMapReady(map);
            });
        }
    }

    [Register("com/google/android/gms/maps/OnMapReadyCallback", "", "Android.Gms.Maps.IOnMapReadyCallbackInvoker")]
    public interface IOnMapReadyCallback : IJavaObject
    {
        void OnMapReady(GoogleMap googleMap);
    }
}
