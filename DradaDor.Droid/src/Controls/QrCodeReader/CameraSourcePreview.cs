/*
 * Hosts a full-size SurfaceView and starts a CameraSource on its holder only once two conditions
 * meet: a start has been requested through Start, and SurfaceCallback has reported the surface as
 * available. StartIfReady is retried from Start, from every layout pass and from SurfaceCreated,
 * so whichever of these arrives last performs the start. After starting, it gives the overlay the
 * preview size, with width and height swapped to match the screen orientation. A Java exception
 * while starting is reported to the Context when it implements IReaderListener.
 */
namespace DradaDor.Droid.Controls.QrCodeReader;

using Android.Content;
using Android.Gms.Common.Images;
using Android.Gms.Vision;
using Android.Views;
using Android.Util;
using Java.Lang;

public sealed class CameraSourcePreview : ViewGroup
{
    /// <summary>
    /// Full-size child whose holder the camera source renders into; its holder callbacks drive
    /// SurfaceAvailable.
    /// </summary>
    SurfaceView? _surfaceView;
    SurfaceCallback? _surfaceCallBack;


    /// <summary>
    /// Set by SurfaceCallback as the surface is created, changed or destroyed; StartIfReady needs
    /// it true.
    /// </summary>
    public bool SurfaceAvailable { get; set; }


    /// <summary>
    /// Set by Start and cleared after a successful start, so later StartIfReady calls from layout
    /// passes do not start the camera again.
    /// </summary>
    bool _startRequested;
    CameraSource? _cameraSource;

    GraphicOverlay? _overlay;

    public CameraSourcePreview(Context currentContext) : base(currentContext)
    {
        InitSource();
    }

    public CameraSourcePreview(Context currentContext, IAttributeSet attrs) : base(currentContext, attrs)
    {
        InitSource();
    }

    public CameraSourcePreview(Context currentContext, IAttributeSet attrs, int defStyleAttr) : base(currentContext, attrs, defStyleAttr)
    {
        InitSource();
    }

    public CameraSourcePreview(Context currentContext, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(currentContext, attrs, defStyleAttr, defStyleRes)
    {
        InitSource();
    }

    public CameraSourcePreview(System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
    {
        
    }

    /// <summary>
    /// The callback gets this preview so it can flip SurfaceAvailable and retry the pending start
    /// when the surface appears.
    /// </summary>
    private void InitSource()
    {
        _startRequested = false;
        SurfaceAvailable = false;

        _surfaceView = new SurfaceView(Context);
        _surfaceCallBack = new SurfaceCallback(this, Context);

        _surfaceView?.Holder?.AddCallback(_surfaceCallBack);

        if (_surfaceView != null)
        {
            AddView(_surfaceView);
        }
    }

    /// <summary>
    /// Stops any earlier source before replacing it; the actual start waits until the surface
    /// exists.
    /// </summary>
    void Start(CameraSource cameraSource)
    {
        // Stop the current camera source if it exists.
        Stop();

        _cameraSource = cameraSource;

        if (_cameraSource != null)
        {
            _startRequested = true;
            StartIfReady();
        }
    }

    /// <summary>
    /// The overlay is stored before the start because StartIfReady may run at once and reads it to
    /// pass on the preview size.
    /// </summary>
    public void Start(CameraSource cameraSource, GraphicOverlay overlay)
    {
        _overlay = overlay;
        Start(cameraSource);
    }

    public void Stop()
    {
        _cameraSource?.Stop();
    }

    /// <summary>
    /// Both flags must be true; exceptions from the camera start propagate to the caller, which is
    /// why OnLayout and SurfaceCallback wrap this call.
    /// </summary>
    public void StartIfReady()
    {
        if (_startRequested && SurfaceAvailable)
        {
#pragma warning disable CA1422 // This call site is reachable on all platforms. 'CameraSource.Start()' is unsupported on: 'android' 10.0 and later
            _cameraSource.Start(_surfaceView.Holder);
#pragma warning restore CA1422 // This call site is reachable on all platforms. 'CameraSource.Start()' is unsupported on: 'android' 10.0 and later

            if (_overlay != null)
            {
                // Example: a 1280x720 preview gives min 720 and max 1280, so in portrait the
                // overlay gets 720 wide by 1280 high, and in landscape 1280 by 720.
                Size size = _cameraSource.PreviewSize;
                int min = System.Math.Min(size.Width, size.Height);
                int max = System.Math.Max(size.Width, size.Height);
                if (IsPortraitMode())
                {
                    // Swap width and height sizes when in portrait, since it will be rotated by 90 degrees.
                    _overlay.SetCameraInfo(min, max, _cameraSource.CameraFacing);
                }
                else
                {
                    _overlay.SetCameraInfo(max, min, _cameraSource.CameraFacing);
                }
                _overlay.Clear();
            }

            _startRequested = false;
        }
    }

    /// <summary>
    /// Every layout pass also retries the pending start, and a Java exception from it goes to the
    /// Context listener instead of escaping the layout.
    /// </summary>
    protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
    {
        // Initializes childrens bounds.
        SetMeasuredDimension(Width, Height);

        int layoutWidth = Width;
        int layoutHeight = Height;

        // Positions each children so as to fill the entire layout.
        for (var i = 0; i < ChildCount; ++i)
        {
            GetChildAt(i).Layout(0, 0, layoutWidth, layoutHeight);
        }

        try
        {
            StartIfReady();
        }
        catch (Java.Lang.Exception e)
        {
            // Inform the parent, so it can handle max of the exceptions.
            if (Context is IReaderListener cameraSourceErrorListener)
            {
                cameraSourceErrorListener.OnError(e, "Could not start camera source.");
            }

        }
    }

    /// <summary>
    /// Any orientation other than portrait, including an undefined one or a null Context, counts as
    /// not portrait.
    /// </summary>
    private bool IsPortraitMode()
    {
        if (Context?.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
        {
            return true;
        }
        if (Context?.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
        {
            return false;
        }
        return false;
    }

    /// <summary>
    /// Also disposes the overlay handed to Start, so this view ends up owning it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        _cameraSource?.Dispose();
        _cameraSource = null;
        _surfaceView?.Dispose();
        _surfaceView = null;
        _surfaceCallBack?.Dispose();
        _surfaceCallBack = null;
        _overlay?.Dispose();
        _overlay = null;

        _startRequested = false;
        base.Dispose(disposing);
    }
}
