using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardSettings.BlockPermanently;
using DradaDor.Droid;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Models.Enums;
using Xunit;
using Application = Android.App.Application;

namespace DradaDor.Tests
{
    [Collection(nameof(DroidPayTests))]
    public class DroidBaseTests
    {
        // The app is the Droid assembly, whose Resource class names the layouts.
        internal static void StartDevice()
        {
            if (Application.Context == null)
            {
                var synchronizationContext = SynchronizationContext.Current;
                ActivityThread.StartApplication(typeof(Resource).Assembly);
                SynchronizationContext.SetSynchronizationContext(synchronizationContext);
            }
            ActivityThread.AppAssembly = typeof(Resource).Assembly;
        }

        static BlockingReasonCellViewModel[] Cells(int count, List<ICellViewModel> picked)
        {
            var cells = new BlockingReasonCellViewModel[count];
            for (var i = 0; i < count; i++)
            {
                cells[i] = new BlockingReasonCellViewModel((BlockingReasonType)(i % 4 + 1), cell =>
                {
                    picked.Add(cell);
                    return Task.CompletedTask;
                }, null);
            }
            return cells;
        }

        [Fact]
        public void SingleSelectionListShowsEachCellAndATapSelectsIt()
        {
            StartDevice();
            var picked = new List<ICellViewModel>();
            var cells = Cells(2, picked);
            var list = new RecyclerView(Application.Context);
            list.SetLayoutManager(new LinearLayoutManager(Application.Context));
            var adapter = new SingleSelectionListAdapter<BlockingReasonCellViewModel>();
            list.SetAdapter(adapter);
            adapter.SetData(cells);
            // The list lays its items out on the next frame, as on Android.
            Looper.MainLooper.RunPending();

            var row = list.GetChildAt(1);
            Assert.Equal(cells[1].Title, row.FindViewById<TextView>(Resource.Id.cellTextView).Text);
            Assert.Equal(ViewStates.Gone, row.FindViewById<ImageView>(Resource.Id.checkImageView).Visibility);

            row.PerformClick();

            Assert.Equal(new ICellViewModel[] { cells[1] }, picked);
            Assert.True(cells[1].IsSelected);
            Assert.Equal(ViewStates.Visible, row.FindViewById<ImageView>(Resource.Id.checkImageView).Visibility);
            Assert.Equal(ViewStates.Gone, list.GetChildAt(0).FindViewById<ImageView>(Resource.Id.checkImageView).Visibility);
        }

        [Fact]
        public void EndlessListAsksForTheNextPageOnceUntilTheListGrows()
        {
            StartDevice();
            var layoutManager = new LinearLayoutManager(Application.Context);
            var list = new RecyclerView(Application.Context);
            list.SetLayoutManager(layoutManager);
            var adapter = new SingleSelectionListAdapter<BlockingReasonCellViewModel>();
            list.SetAdapter(adapter);
            var listener = new EndlessRecyclerPositionsOnScrollListener(layoutManager);
            var requests = 0;
            listener.LoadMoreEvent += (sender, e) => requests++;
            list.AddOnScrollListener(listener);

            // A layout pass asks for nothing; the user's scroll to the end does.
            adapter.SetData(Cells(10, new List<ICellViewModel>()));
            Looper.MainLooper.RunPending();
            Assert.Equal(0, requests);
            list.ScrollBy(0, 1);
            Assert.Equal(1, requests);

            // The loading row shows, then the page asked for brought nothing: no new request.
            adapter.SetData(Cells(11, new List<ICellViewModel>()));
            Looper.MainLooper.RunPending();
            list.ScrollBy(0, 1);
            adapter.SetData(Cells(10, new List<ICellViewModel>()));
            Looper.MainLooper.RunPending();
            list.ScrollBy(0, 1);
            Assert.Equal(1, requests);

            adapter.SetData(Cells(20, new List<ICellViewModel>()));
            Looper.MainLooper.RunPending();
            list.ScrollBy(0, 1);
            Assert.Equal(2, requests);
        }
    }
}
