using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using DradaDor.Core.Services.EasterEggs;

namespace DradaDor.Droid.Controls.EasterEggs
{
    /// <summary>
    /// Watches taps on a view: four and seven quick taps in a row become tap commands, and each egg
    /// whose sequence then ends the buffered commands is reported through EggDetected.
    /// </summary>
    public class EasterEgg : IDisposable
    {
        private static readonly TimeSpan MaxTapInterval = TimeSpan.FromMilliseconds(500);

        private readonly EggCommandBuffer _buffer = new EggCommandBuffer(7);
        private View _view;
        private IList<Egg> _eggs = new List<Egg>();
        private DateTime _lastTap = DateTime.MinValue;
        private int _taps;

        public event Action<Egg> EggDetected;

        public EasterEgg(Context context, View view)
        {
            _view = view;
            if (_view != null)
            {
                _view.Click += OnViewClick;
            }
        }

        public void SetEggs(IEnumerable<Egg> eggs)
        {
            _eggs = eggs.Where(egg => egg != null).ToList();
        }

        private void OnViewClick(object sender, EventArgs e)
        {
            var now = DateTime.UtcNow;
            _taps = now - _lastTap <= MaxTapInterval ? _taps + 1 : 1;
            _lastTap = now;

            if (_taps == 4)
            {
                AddCommand(new FourTapsCommand());
            }
            else if (_taps == 7)
            {
                _taps = 0;
                AddCommand(new SevenTapsCommand());
            }
        }

        private void AddCommand(EasterEggsCommand command)
        {
            _buffer.Add(command);
            foreach (var egg in _buffer.FindEggs(_eggs))
            {
                _buffer.Clear();
                EggDetected?.Invoke(egg);
            }
        }

        public void Dispose()
        {
            if (_view != null)
            {
                _view.Click -= OnViewClick;
                _view = null;
            }
        }
    }
}
