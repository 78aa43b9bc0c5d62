// Stand-in for Xamarin.Essentials.Flashlight: the device's torch, kept as its on/off state.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Flashlight
    {
        private static bool _isOn;

        public static Task TurnOnAsync()
        {
            _isOn = true;
            return Task.CompletedTask;
        }

        public static Task TurnOffAsync()
        {
            _isOn = false;
            return Task.CompletedTask;
        }
    }
}
