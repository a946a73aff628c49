using System.Collections.Generic;
using ShimSkiaSharp;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Svg
{
    /// <summary>
    /// A path of a serialized picture: its SVG path data already in the picture's coordinates,
    /// its fill rule, and how it is painted.
    /// </summary>
    public sealed record CanvasDrawPath : CanvasCommand
    {
        public string SvgPath { get; init; }

        public SKPathFillType ClipRule { get; init; }

        public bool Antialias { get; init; }

        public bool IsStroke { get; init; }

        public SKColor FillColor { get; init; }
    }

    /// <summary>
    /// A picture drawn inside a serialized picture, with its own commands.
    /// </summary>
    public sealed record CanvasDrawPicture : CanvasCommand
    {
        public List<CanvasCommand> Commands { get; init; } = new List<CanvasCommand>();
    }

    /// <summary>
    /// A layer of a serialized picture (an SVG group), with the commands drawn on it.
    /// </summary>
    public sealed record CanvasLayerCommand : CanvasCommand
    {
        public List<CanvasCommand> Commands { get; init; } = new List<CanvasCommand>();
    }
}
