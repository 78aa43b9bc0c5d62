/*
 * Passes surface lifecycle events from the preview's SurfaceView holder to its CameraSourcePreview
 * by setting SurfaceAvailable, and retries the pending camera start when the surface is created. A
 * Java exception from that start goes to the Context when it implements IReaderListener.
 */
namespace DradaDor.Droid.Controls.QrCodeReader;

using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Runtime;
using Java.Lang;

public class SurfaceCallback : Object, ISurfaceHolderCallback
{
    readonly CameraSourcePreview? _parent;
    readonly Context? _currentContext;


    public SurfaceCallback(nint handle, JniHandleOwnership transfer) : base(handle, transfer)
    {
    }

    public SurfaceCallback(CameraSourcePreview parent, Context currentContext)
    {
        _parent = parent;
        _currentContext = currentContext;
    }


    public void SurfaceCreated(ISurfaceHolder? surface)
    {
        _parent!.SurfaceAvailable = true;
        try
        {
            _parent.StartIfReady();
        }
        catch (Java.Lang.Exception e)
        {
            // Inform the parent, so it can handle max of the exceptions.
            if (_currentContext is IReaderListener cameraSourceErrorListener)
            {
                cameraSourceErrorListener.OnError(e, "Could not start camera source.");
            }
        }
    }

    /// <summary>
    /// Clearing the flag stops later StartIfReady calls from using a destroyed surface.
    /// </summary>
    public void SurfaceDestroyed(ISurfaceHolder? surface)
    {
        if (_parent != null)
        {
            _parent.SurfaceAvailable = false;
        }
    }

    /// <summary>
    /// Marks the surface usable but does not attempt a start; the start comes with the next layout
    /// pass or an explicit Start.
    /// </summary>
    public void SurfaceChanged(ISurfaceHolder? holder, Format format, int width, int height)
    {
        _parent!.SurfaceAvailable = true;
    }
}
