/*
 * Draws a dimmed layer over the camera preview with a transparent square scan window and optional
 * cross and corner marks, after letting any added Graphic objects draw themselves. SetCameraInfo
 * stores the preview size and camera facing. Each draw turns these into scale factors that the
 * Graphic helpers use to map preview coordinates to view pixels, mirroring horizontally for the
 * front camera. Add, Remove, Clear and SetCameraInfo each request a redraw through PostInvalidate.
 * Appearance comes from XML attributes read once at construction, or otherwise from the field
 * defaults.
 */
namespace DradaDor.Droid.Controls.QrCodeReader;

using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Gms.Vision;
using Android.Runtime;
using Android.Util;
using Android.Views;

public class GraphicOverlay : View
{
    /// <summary>
    /// Defaults used when no attribute set is given or an attribute is absent; an alpha of 99
    /// leaves the preview partly visible behind the mask.
    /// </summary>
    Color _cornerLinesColor = Color.White;
    Color _crossColor = Color.Argb(255, 255, 0, 0);
    Color _alphaBackgroundColor = Color.Argb(99, 0, 0, 0);

    /// <summary>
    /// Offscreen mask sized to the view, created on the first draw and reused on later draws.
    /// </summary>
    private Bitmap? _holeBitmap;

    private Paint? _squarePaint;
    private Paint? _linesPaint;
    private Paint? _cornerLinesPaint;

    private RectF? _lineRect;

    private RectF? _squareRect;

    bool _showCrosses = true;

    /// <summary>
    /// Half the thickness of each cross bar in pixels: the bars span the centre line plus and minus
    /// this value.
    /// </summary>
    int _crossWidth = 2;

    int _squarePadding = 32;

    bool _showCornerLines = true;

    int _cornerLinesLength = 40;
    int _cornerLinesWidth = 5;

    /// <summary>
    /// Preview-to-view ratios written by OnDraw and read by Graphic.ScaleX and ScaleY; they stay at
    /// 1.0 until a nonzero preview size is set.
    /// </summary>
    float _widthScaleFactor = 1.0f;
    float _heightScaleFactor = 1.0f;

    private readonly IList<Graphic> _graphics = new List<Graphic>();

    private int _previewWidth;
    private int _previewHeight;
    private CameraFacing _facing;

    /// <summary>
    /// Base for items drawn by the overlay; subclasses get coordinate helpers that read the owning
    /// overlay's scale factors and facing.
    /// </summary>
    public abstract class Graphic
    {
        GraphicOverlay mOverlay;

        public abstract void Draw(Canvas canvas);

        public Graphic(GraphicOverlay overlay)
        {
            mOverlay = overlay;
        }

        public float ScaleX(float horizontal)
        {
            return horizontal * mOverlay._widthScaleFactor;
        }

        public float ScaleY(float vertical)
        {
            return vertical * mOverlay._heightScaleFactor;
        }

        /// <summary>
        /// For the front camera the x position is mirrored across the view width. Example: Width
        /// 1080, x 100 and factor 1.5 give 1080 - 150 = 930, while other facings give 150.
        /// </summary>
        public float TranslateX(float x)
        {
            if (mOverlay._facing == CameraFacing.Front)
            {
                return mOverlay.Width - ScaleX(x);
            }
            return ScaleX(x);
        }


        public float TranslateY(float y)
        {
            return ScaleY(y);
        }

        public void PostInvalidate()
        {
            mOverlay.PostInvalidate();
        }
    }

    public GraphicOverlay(Context context) : base(context)
    {
        Initialize(context);
    }

    public GraphicOverlay(Context context, IAttributeSet attrs) : base(context, attrs)
    {
        Initialize(context, attrs);
    }


    public GraphicOverlay(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
    {
        Initialize(context, attrs);
    }

    public GraphicOverlay(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
    {
        Initialize(context, attrs);
    }

    /// <summary>
    /// Reads the styled attributes when present; the Paints and Rects are created either way, since
    /// OnDraw uses them with null-forgiving access.
    /// </summary>
    void Initialize(Context context, IAttributeSet? attrs = null)
    {
        // Retrieve the attributes values defined in the XML.
        if (attrs != null)
        {
            TypedArray attributes = context.ObtainStyledAttributes(attrs, Resource.Styleable.GraphicOverlay, 0, 0);

            _alphaBackgroundColor = attributes.GetColor(Resource.Styleable.GraphicOverlay_alphaBackgroundColor, _alphaBackgroundColor);
            _crossColor = attributes.GetColor(Resource.Styleable.GraphicOverlay_crossColor, _crossColor);
            _showCrosses = attributes.GetBoolean(Resource.Styleable.GraphicOverlay_showCrosses, true);
            // The XML value is the full bar thickness and is halved here, because drawing extends
            // this far on each side of the centre.
            _crossWidth = attributes.GetLayoutDimension(Resource.Styleable.GraphicOverlay_crossWidth, 2) / 2;
            _squarePadding = attributes.GetLayoutDimension(Resource.Styleable.GraphicOverlay_squarePadding, 32);

            _cornerLinesColor = attributes.GetColor(Resource.Styleable.GraphicOverlay_cornerLinesColor, _cornerLinesColor);
            _showCornerLines = attributes.GetBoolean(Resource.Styleable.GraphicOverlay_showCornerLines, true);
            _cornerLinesLength = attributes.GetLayoutDimension(Resource.Styleable.GraphicOverlay_cornerLinesLength, 40);
            _cornerLinesWidth = attributes.GetLayoutDimension(Resource.Styleable.GraphicOverlay_cornerLinesWidth, 5);

            // Recycles the previously obtained attributes array.
            attributes.Recycle();
        }

        // Initializes all Paint/Rect properties.
        _squarePaint = new Paint()
        {
            AntiAlias = true
        };
        _squarePaint.SetStyle(Paint.Style.Fill);

        _squarePaint.Color = Color.White;
        // Clear mode erases whatever lies under the square instead of painting white, which makes
        // the scan window transparent in the mask.
        _squarePaint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.Clear));

        _linesPaint = new Paint()
        {
            Color = _crossColor
        };

        _lineRect = new RectF();

        _squareRect = new RectF();

        _cornerLinesPaint = new Paint()
        {
            Color = _cornerLinesColor
        };

    }

    public void Clear()
    {
        _graphics.Clear();
        PostInvalidate();
    }

    public void Add(Graphic graphic)
    {
        _graphics.Add(graphic);
        PostInvalidate();
    }

    public void Remove(Graphic graphic)
    {
        _graphics.Remove(graphic);
        PostInvalidate();
    }

    public void SetCameraInfo(int previewWidth, int previewHeight, CameraFacing facing)
    {
        _previewWidth = previewWidth;
        _previewHeight = previewHeight;
        _facing = facing;
        PostInvalidate();
    }

    /// <summary>
    /// Graphics draw before the mask, so the dimmed layer is painted over them and only the area
    /// inside the square stays undimmed.
    /// </summary>
    protected override void OnDraw(Canvas canvas)
    {
        base.OnDraw(canvas);

        if (_previewWidth != 0 && _previewHeight != 0)
        {
            // Example: a 1080x1920 canvas with preview info 720x1280 gives factors of 1.5 and 1.5.
            // A zero dimension skips this step and keeps the previous factors.
            _widthScaleFactor = (float)canvas.Width / (float)_previewWidth;
            _heightScaleFactor = (float)canvas.Height / (float)_previewHeight;
        }

        // Draws all items.
        foreach (Graphic graphic in _graphics)
        {
            graphic.Draw(canvas);
        }

        OnDraw(canvas, Width, Height);
    }

    /// <summary>
    /// Builds the mask in the offscreen bitmap and copies it onto the view canvas with one
    /// DrawBitmap, so the Clear-mode square cuts a hole only in the mask and not in what the view
    /// has already drawn.
    /// </summary>
    void OnDraw(Canvas canvas, int width, int height)
    {
        // Initializes _holeBitmap if null
        _holeBitmap = _holeBitmap ?? Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb8888);

        _holeBitmap?.EraseColor(Color.Transparent);
        _holeBitmap?.EraseColor(_alphaBackgroundColor);

        using (Canvas holeCanvas = new Canvas(_holeBitmap!))
        {
            holeCanvas.DrawColor(_alphaBackgroundColor);

            // Draws cross is needed

            int min = System.Math.Min(height, width);
            // Example with width 1080, height 1920 and padding 32: min 1080, side 1016, left 32,
            // right 1048, top 452, bottom 1468. The square is offset from the left by the padding
            // and centred vertically.
            int squareSide = min - 2 * _squarePadding;

            int left = _squarePadding;
            int right = _squarePadding + squareSide;
            int top = (height - squareSide) / 2;
            int bottom = height - (height - squareSide) / 2;

            _squareRect!.Set(left, top, right, bottom);

            holeCanvas.DrawRect(_squareRect, _squarePaint!);

            if (_showCrosses)
            {
                // Draws the horizontal cross
                _lineRect!.Set(left, height / 2 - _crossWidth, right, height / 2 + _crossWidth);
                holeCanvas.DrawRect(_lineRect, _linesPaint!);

                // Draws the vertical cross
                _lineRect.Set(width / 2 - _crossWidth, top, width / 2 + _crossWidth, bottom);
                holeCanvas.DrawRect(_lineRect, _linesPaint!);
            }

            // Draws corner lines if needed
            if (_showCornerLines)
            {
                // Top left
                _lineRect!.Set(left, top, left + _cornerLinesLength, top + _cornerLinesWidth);
                holeCanvas.DrawRect(_lineRect, _cornerLinesPaint!);

                // Top right
                _lineRect.Set(right - _cornerLinesLength, top, right, top + _cornerLinesWidth);
                holeCanvas.DrawRect(_lineRect, _cornerLinesPaint!);

                // Bottom left
                _lineRect.Set(left, bottom - _cornerLinesWidth, left + _cornerLinesLength, bottom);
                holeCanvas.DrawRect(_lineRect, _cornerLinesPaint!);

                // Bottom right
                _lineRect.Set(right - _cornerLinesLength, bottom - _cornerLinesWidth, right, bottom);
                holeCanvas.DrawRect(_lineRect, _cornerLinesPaint!);

                // A second set of bars at the same four corners, vertical this time, so each
                // corner forms an L with its horizontal bar.
                _lineRect.Set(left, top, left + _cornerLinesWidth, top + _cornerLinesLength);
                holeCanvas.DrawRect(_lineRect, _cornerLinesPaint!);

                // Top right
                _lineRect.Set(right - _cornerLinesWidth, top, right, top + _cornerLinesLength);
                holeCanvas.DrawRect(_lineRect, _cornerLinesPaint!);

                // Bottom left
                _lineRect.Set(left, bottom - _cornerLinesLength, left + _cornerLinesWidth, bottom);
                holeCanvas.DrawRect(_lineRect, _cornerLinesPaint!);

                // Bottom right
                _lineRect.Set(right - _cornerLinesWidth, bottom - _cornerLinesLength, right, bottom);
                holeCanvas.DrawRect(_lineRect, _cornerLinesPaint!);
            }
        }

        canvas.DrawBitmap(_holeBitmap, 0f, 0f, null);
    }

    /// <summary>
    /// The graphics list is emptied, but the Graphic objects themselves are not disposed here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);

        if (disposing)
        {
            _holeBitmap?.Dispose();
            _holeBitmap = null;

            _squarePaint?.Dispose();
            _squarePaint = null;

            _linesPaint?.Dispose();
            _linesPaint = null;

            _cornerLinesPaint?.Dispose();
            _cornerLinesPaint = null;

            _lineRect?.Dispose();
            _lineRect = null;

            _squareRect?.Dispose();
            _squareRect = null;

            _graphics?.Clear();
        }
    }
}
