/*
 * Renders an SVG by turning it into bytes stored in Data and replaying those bytes on a SkiaSharp
 * canvas at each paint. The SVG comes from one of two places: a background HTTP fetch started when
 * the binding context changes and a URL is set, or a Stream handed to SvgImageUrl. Both paths load
 * it with SvgPicture, serialize the picture with SvgToSKImage and assign Data. Setting Data
 * invalidates surface and measure, so OnPaintSurface runs again, deserializes the bytes and walks
 * the drawing commands, stretching them to the view's width and height.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Svg.Model;
using ShimSkiaSharp;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Svg
{
    public sealed class SvgImageControl : SKCanvasView
    {
        /// <summary>
        /// Passed to every SvgPicture created in this class.
        /// </summary>
        readonly IAssetLoader _assetLoader;

        /// <summary>
        /// Data is the only property whose change triggers a redraw. HttpClientService has no
        /// callback and is read only when the binding context changes.
        /// </summary>
        public static readonly BindableProperty DataProperty = BindableProperty.Create(nameof(Data), typeof(byte[]), typeof(SvgImageControl), propertyChanged:OnPropertyChanged);
        public static readonly BindableProperty SvgImageUrlProperty = BindableProperty.Create(nameof(SvgImageUrl), typeof(string), typeof(SvgImageControl), propertyChanged:OnSvgImageUrlPropertyChanged);
        public static readonly BindableProperty HttpClientServiceProperty = BindableProperty.Create(nameof(HttpClientService), typeof(IHttpClientService), typeof(SvgImageControl));

        public byte[] Data
        {
            set => SetValue(DataProperty, value);
        }

        public string SvgImageUrl
        {
            set => SetValue(SvgImageUrlProperty, value);
        }

        public IHttpClientService HttpClientService
        {
            set => SetValue(HttpClientServiceProperty, value);
        }

        /// <summary>
        /// Invalidating the surface schedules OnPaintSurface to redraw from the new bytes;
        /// invalidating the measure lets layout react to the change.
        /// </summary>
        static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SvgImageControl svgCanvasView)
            {
                svgCanvasView.InvalidateSurface();
                svgCanvasView.InvalidateMeasure();
            }
        }

        static void OnSvgImageUrlPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SvgImageControl svgCanvasView)
            {
                // Acts only on a Stream value; any other value, a string included, returns without
                // touching Data.
                if (newValue is not Stream svgStream)
                {
                    return;
                }

                var newStream = new SKDynamicMemoryWStream();
                var picture = new SvgPicture(svgCanvasView._assetLoader);
                picture.Load(svgStream);
                picture.Picture?.Serialize(newStream, new SvgToSKImage());
                // Assigning Data runs OnPropertyChanged, which repaints the view.
                svgCanvasView.Data = newStream.DetachAsData().ToArray();
            }
        }

        protected override sealed void OnBindingContextChanged()
        {
            // Needs both a binding context and a non-empty URL; otherwise no fetch starts and Data
            // keeps its current value.
            if (BindingContext is not null && !String.IsNullOrEmpty((string) GetValue(SvgImageUrlProperty)))
            {
                // Read here before the task starts, so the background work uses these local copies
                // and never calls GetValue.
                var httpClientService = (IHttpClientService) GetValue(HttpClientServiceProperty);
                var svgImageUrl = (string) GetValue(SvgImageUrlProperty);

                // The fetch runs on a thread-pool thread and is not awaited. This method returns
                // before the image arrives, and Data is assigned on the main thread.
                Task.Run(async () =>
                {
                    // With no service set, the task ends without error and nothing is drawn from
                    // the URL.
                    if (httpClientService is null)
                    {
                        return;
                    }

                    await using var objResponseStream =
                        await httpClientService.Get(svgImageUrl, "Loading image...", Constants.ApplicationName, true)
                            .ConfigureAwait(false);
                    var newStream = new SKDynamicMemoryWStream();

                    // Only a 200 status with a non-null stream produces image data; any other
                    // response leaves Data unchanged.
                    if (objResponseStream is (HttpStatusCode.OK, not null) imageProvider)
                    {
                        var picture = new SvgPicture(_assetLoader);
                        picture.Load(imageProvider.Stream);
                        picture.Picture?.Serialize(newStream, new SvgToSKImage());
                        var data = newStream.DetachAsData().ToArray();
                        // Data is assigned on the main thread because its change callback
                        // invalidates the view.
                        Device.BeginInvokeOnMainThread(() => Data = data);
                    }
                }).ConfigureAwait(false);
            }

            base.OnBindingContextChanged();
        }

        protected override sealed void OnSizeAllocated(Double width, Double height)
        {
            base.OnSizeAllocated(width, height);

            // Equals on boxed doubles treats NaN as equal to NaN, so this test does catch an
            // unassigned size, which == would not.
            if (!Equals(Width, Double.NaN) && !Equals(Height, Double.NaN))
            {
                InvalidateSurface();
            }
        }

        protected override sealed void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            // Returns before Clear, so with no data the surface is not wiped.
            if (GetValue(DataProperty) is null)
            {
                return;
            }

            ShimSkiaSharp.SKPicture svgPicture;

            var newStream = new MemoryStream((byte[]) GetValue(DataProperty));
            var svgObj = new SvgPicture(_assetLoader);

            svgObj.Load(newStream);
            // Load reads from the same stream, so it is rewound before Deserialize reads it from
            // the start.
            newStream.Position = 0;
            svgPicture = ShimSkiaSharp.SKPicture.Deserialize(newStream);

            var skCanvas = e.Surface.Canvas;
            // Cleared before drawing so earlier output does not show through. If deserialization
            // yields null, the surface stays blank.
            skCanvas.Clear();

            if (svgPicture is not null)
            {
                Draw(svgPicture, skCanvas);
            }
        }

        void Draw(ShimSkiaSharp.SKPicture picture, SkiaSharp.SKCanvas skCanvas)
        {
            // Each axis is scaled on its own, so the aspect ratio is not kept. For example, a
            // 24×24 picture in a 48×36 view gets scaleX 2 and scaleY 1.5.
            var scaleX = Convert.ToSingle(Width / picture.CullRect.Width);
            var scaleY = Convert.ToSingle(Height / picture.CullRect.Height);

            // SetMatrix replaces any earlier canvas transform and applies to every command drawn
            // below, nested ones included.
            skCanvas.SetMatrix(SkiaSharp.SKMatrix.CreateScale(scaleX, scaleY));

            if (picture.Commands is null)
            {
                return;
            }

            foreach (var canvasCommand in picture.Commands)
            {
                Draw(canvasCommand, skCanvas);
            }
        }

        void Draw(CanvasCommand canvasCommand, SkiaSharp.SKCanvas skCanvas)
        {
            // Only paths, nested pictures and layers are drawn; any other command type falls
            // through and is skipped.
            if (canvasCommand is CanvasDrawPath canvasDrawPath)
            {
                using var skPath = SkiaSharp.SKPath.ParseSvgPathData(canvasDrawPath.SvgPath);
                // The shim's clip rule value is cast straight to SkiaSharp's fill type, so the two
                // enums must share numbering.
                skPath.FillType = (SkiaSharp.SKPathFillType)canvasDrawPath.ClipRule;
                // The colour comes from FillColor whether the path is filled or stroked.
                using var skPaint = new SkiaSharp.SKPaint
                {
                    IsAntialias = canvasDrawPath.Antialias,
                    Style = canvasDrawPath.IsStroke ? SkiaSharp.SKPaintStyle.Stroke : SkiaSharp.SKPaintStyle.Fill,
                    Color = new SkiaSharp.SKColor(canvasDrawPath.FillColor.Red, canvasDrawPath.FillColor.Green, canvasDrawPath.FillColor.Blue, canvasDrawPath.FillColor.Alpha),
                };
                skCanvas.DrawPath(skPath, skPaint);

                return;
            }

            if (canvasCommand is CanvasDrawPicture canvasDrawPicture)
            {
                // Nested commands are drawn recursively under the same outer matrix; the nested
                // picture's own bounds are not applied.
                canvasDrawPicture.Commands.ForEach(command => Draw(command, skCanvas));

                return;
            }

            if (canvasCommand is CanvasLayerCommand canvasLayerCommand)
            {
                canvasLayerCommand.Commands.ForEach(command => Draw(command, skCanvas));
            }
        }
    }
}
