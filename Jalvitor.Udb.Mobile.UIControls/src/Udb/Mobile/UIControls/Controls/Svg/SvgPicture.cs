using System.IO;
using Svg;
using Svg.Model;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Svg
{
    /// <summary>
    /// An SVG document read into the picture model of the served Svg.Model package: Load parses
    /// the stream and keeps the model's commands in Picture (null when the stream holds no SVG).
    /// </summary>
    public sealed class SvgPicture
    {
        readonly IAssetLoader _assetLoader;

        public SvgPicture(IAssetLoader assetLoader)
        {
            _assetLoader = assetLoader;
        }

        public ShimSkiaSharp.SKPicture Picture { get; private set; }

        public void Load(Stream stream)
        {
            if (stream is null)
            {
                Picture = null;
                return;
            }

            if (stream.CanSeek)
            {
                stream.Position = 0;
            }

            SvgDocument document = SvgExtensions.Open(stream, null);
            Picture = document is null ? null : SvgExtensions.ToModel(document, _assetLoader, out _, out _, DrawAttributes.None);
        }
    }
}
