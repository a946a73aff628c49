// Stand-in for the SkiaSharp.Views.Forms canvas view (package not served here): only the members this app calls.
// SkiaSharp itself is the real, served package: painting really draws into a SkiaSharp surface.
using System;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    /// <summary>
    /// The surface to paint on and its size and colour format.
    /// </summary>
    public class SKPaintSurfaceEventArgs : EventArgs
    {
        public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info)
        {
            Surface = surface;
            Info = info;
        }

        public SKSurface Surface { get; }

        public SKImageInfo Info { get; }
    }

    /// <summary>
    /// A view drawn with SkiaSharp. InvalidateSurface paints it again at once: a raster surface
    /// of the view's size is made and handed to OnPaintSurface, which raises PaintSurface. A view
    /// with no size yet has nothing to paint.
    /// </summary>
    public class SKCanvasView : View
    {
        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        public void InvalidateSurface()
        {
            var width = (int)Math.Ceiling(Width);
            var height = (int)Math.Ceiling(Height);
            if (double.IsNaN(Width) || double.IsNaN(Height) || width <= 0 || height <= 0)
                return;

            var info = new SKImageInfo(width, height, SKImageInfo.PlatformColorType, SKAlphaType.Premul);
            using (var surface = SKSurface.Create(info))
            {
                if (surface == null)
                    return;
                OnPaintSurface(new SKPaintSurfaceEventArgs(surface, info));
                surface.Canvas.Flush();
            }
        }

        protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e) => PaintSurface?.Invoke(this, e);
    }
}
