/*
 * Turns a model picture into SVG bytes and back. ToSvg walks the commands once, carrying the
 * current matrix and the element new paths go into. Points are multiplied by the matrix as they
 * are written, so the output has no transform attributes and FromSvg only reads g and path
 * elements recursively. SvgPictureSerialization wraps both ends for Skia streams.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using ShimSkiaSharp;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Svg
{
    /// <summary>
    /// Writes a picture of the Svg.Model package as a plain SVG of its paths: each drawn path with
    /// the canvas matrix in force applied to its points, its fill rule, colour and style; a layer
    /// becomes a group. Reading that SVG back gives a picture of CanvasDrawPath and
    /// CanvasLayerCommand commands that SvgImageControl draws with SkiaSharp.
    /// </summary>
    public sealed class SvgToSKImage
    {
        static readonly XNamespace SvgNamespace = "http://www.w3.org/2000/svg";

        /// <summary>
        /// The picture must not be null, because its CullRect is read first.
        /// </summary>
        public byte[] ToSvg(SKPicture picture)
        {
            // The cull rect gives both viewBox and size, so one SVG unit is one picture unit. A
            // cull rect at (10, 20), 100 by 50, gives viewBox "10 20 100 50", width "100" and
            // height "50".
            var cull = picture.CullRect;
            var root = new XElement(SvgNamespace + "svg",
                new XAttribute("viewBox", string.Join(" ", Number(cull.Left), Number(cull.Top), Number(cull.Width), Number(cull.Height))),
                new XAttribute("width", Number(cull.Width)),
                new XAttribute("height", Number(cull.Height)));

            // The two stacks move together, so Restore returns the matrix and target element saved
            // by the matching Save. Only SaveLayer opens a new g.
            var matrices = new Stack<SKMatrix>();
            var groups = new Stack<XElement>();
            var matrix = SKMatrix.Identity;
            var parent = root;

            foreach (var command in picture.Commands ?? new List<CanvasCommand>())
            {
                switch (command)
                {
                    case SetMatrixCanvasCommand setMatrix:
                        // TotalMatrix replaces the current matrix rather than being multiplied
                        // onto it.
                        matrix = setMatrix.TotalMatrix;
                        break;
                    case SaveCanvasCommand:
                        matrices.Push(matrix);
                        groups.Push(parent);
                        break;
                    case SaveLayerCanvasCommand:
                        matrices.Push(matrix);
                        groups.Push(parent);
                        var group = new XElement(SvgNamespace + "g");
                        parent.Add(group);
                        parent = group;
                        break;
                    case RestoreCanvasCommand:
                        // A Restore with nothing saved is ignored instead of popping an empty
                        // stack.
                        if (matrices.Count > 0)
                        {
                            matrix = matrices.Pop();
                            parent = groups.Pop();
                        }
                        break;
                    // A draw without a path or a paint is skipped, and commands matching no case
                    // add nothing.
                    case DrawPathCanvasCommand drawPath when drawPath.Path is not null && drawPath.Paint is not null:
                        parent.Add(PathElement(drawPath.Path, drawPath.Paint, matrix));
                        break;
                }
            }

            // The output has no indentation and no XML declaration, and Encoding.UTF8.GetBytes
            // adds no byte-order mark.
            return Encoding.UTF8.GetBytes(root.ToString(SaveOptions.DisableFormatting));
        }

        public SKPicture FromSvg(Stream stream)
        {
            var root = XDocument.Load(stream).Root;

            if (root is null)
            {
                return null;
            }

            // A missing viewBox gives an empty rect at the origin. The value is split on single
            // spaces, as ToSvg writes it, and width and height are not read.
            var viewBox = ((string)root.Attribute("viewBox") ?? "0 0 0 0").Split(' ').Select(value => float.Parse(value, CultureInfo.InvariantCulture)).ToArray();

            return new SKPicture(SKRect.Create(viewBox[0], viewBox[1], viewBox[2], viewBox[3]), ReadCommands(root));
        }

        /// <summary>
        /// Elements match by local name only. A g becomes a CanvasLayerCommand with its children
        /// read recursively, a path becomes a CanvasDrawPath, and other elements are dropped.
        /// </summary>
        static List<CanvasCommand> ReadCommands(XElement parent)
        {
            var commands = new List<CanvasCommand>();

            foreach (var element in parent.Elements())
            {
                if (element.Name.LocalName == "g")
                {
                    commands.Add(new CanvasLayerCommand { Commands = ReadCommands(element) });
                }
                else if (element.Name.LocalName == "path")
                {
                    // A stroke attribute marks a stroked path and gives its colour. ToSvg writes
                    // stroke only for stroked paints.
                    var isStroke = element.Attribute("stroke") is not null;
                    // Only "evenodd" gives EvenOdd, and anything else gives Winding. Antialias is
                    // off only for "crispEdges".
                    commands.Add(new CanvasDrawPath
                    {
                        SvgPath = (string)element.Attribute("d"),
                        ClipRule = (string)element.Attribute("fill-rule") == "evenodd" ? SKPathFillType.EvenOdd : SKPathFillType.Winding,
                        Antialias = (string)element.Attribute("shape-rendering") != "crispEdges",
                        IsStroke = isStroke,
                        FillColor = ParseColor((string)element.Attribute(isStroke ? "stroke" : "fill")),
                    });
                }
            }

            return commands;
        }

        static XElement PathElement(SKPath path, SKPaint paint, SKMatrix matrix)
        {
            var color = ColorOf(paint);
            var isStroke = paint.Style == SKPaintStyle.Stroke;
            var element = new XElement(SvgNamespace + "path",
                new XAttribute("d", PathData(path, matrix)),
                new XAttribute("fill-rule", path.FillType == SKPathFillType.EvenOdd ? "evenodd" : "nonzero"));

            // A stroked path also gets fill "none", since SVG fills a path black by default.
            if (isStroke)
            {
                element.Add(new XAttribute("fill", "none"), new XAttribute("stroke", FormatColor(color)));
            }
            else
            {
                element.Add(new XAttribute("fill", FormatColor(color)));
            }

            if (!paint.IsAntialias)
            {
                element.Add(new XAttribute("shape-rendering", "crispEdges"));
            }

            return element;
        }

        static SKColor ColorOf(SKPaint paint)
        {
            // A set colour is used first, then a ColorShader's colour. Any other paint is written
            // as opaque black.
            if (paint.Color is SKColor color)
            {
                return color;
            }

            return paint.Shader is ColorShader colorShader ? colorShader.Color : new SKColor(0, 0, 0, 255);
        }

        static string PathData(SKPath path, SKMatrix matrix)
        {
            var data = new StringBuilder();

            // Each fragment ends in a space, which Trim drops. With the identity matrix, MoveTo(1,
            // 2), LineTo(3, 4) and Close give "M1 2 L3 4 Z".
            foreach (var command in path.Commands ?? new List<PathCommand>())
            {
                switch (command)
                {
                    case MoveToPathCommand moveTo:
                        Append(data, "M", matrix, (moveTo.X, moveTo.Y));
                        break;
                    case LineToPathCommand lineTo:
                        Append(data, "L", matrix, (lineTo.X, lineTo.Y));
                        break;
                    case QuadToPathCommand quadTo:
                        Append(data, "Q", matrix, (quadTo.X0, quadTo.Y0), (quadTo.X1, quadTo.Y1));
                        break;
                    case CubicToPathCommand cubicTo:
                        Append(data, "C", matrix, (cubicTo.X0, cubicTo.Y0), (cubicTo.X1, cubicTo.Y1), (cubicTo.X2, cubicTo.Y2));
                        break;
                    // Only the endpoint is mapped. The radii use the absolute ScaleX and ScaleY,
                    // so Rx 5 under ScaleX -2 is written as 10.
                    case ArcToPathCommand arcTo:
                        var end = Map(matrix, arcTo.X, arcTo.Y);
                        data.Append("A").Append(Number(arcTo.Rx * Math.Abs(matrix.ScaleX))).Append(' ').Append(Number(arcTo.Ry * Math.Abs(matrix.ScaleY))).Append(' ')
                            .Append(Number(arcTo.XAxisRotate)).Append(' ').Append(arcTo.LargeArc == SKPathArcSize.Large ? 1 : 0).Append(' ')
                            .Append(arcTo.Sweep == SKPathDirection.Clockwise ? 1 : 0).Append(' ').Append(Number(end.X)).Append(' ').Append(Number(end.Y)).Append(' ');
                        break;
                    case ClosePathCommand:
                        data.Append("Z ");
                        break;
                    case AddRectPathCommand addRect:
                        Rectangle(data, matrix, addRect.Rect);
                        break;
                    // Only the Rect is read, so a round rect comes out with square corners.
                    case AddRoundRectPathCommand addRoundRect:
                        Rectangle(data, matrix, addRoundRect.Rect);
                        break;
                    case AddOvalPathCommand addOval:
                        Ellipse(data, matrix, addOval.Rect.MidX(), addOval.Rect.MidY(), addOval.Rect.Width / 2, addOval.Rect.Height / 2);
                        break;
                    case AddCirclePathCommand addCircle:
                        Ellipse(data, matrix, addCircle.X, addCircle.Y, addCircle.Radius, addCircle.Radius);
                        break;
                    // A null or empty point list writes nothing.
                    case AddPolyPathCommand addPoly when addPoly.Points is not null && addPoly.Points.Count > 0:
                        Append(data, "M", matrix, (addPoly.Points[0].X, addPoly.Points[0].Y));
                        foreach (var point in addPoly.Points.Skip(1))
                        {
                            Append(data, "L", matrix, (point.X, point.Y));
                        }
                        if (addPoly.Close)
                        {
                            data.Append("Z ");
                        }
                        break;
                }
            }

            return data.ToString().Trim();
        }

        /// <summary>
        /// Each corner is mapped separately, so a rotating matrix gives a turned four-sided
        /// outline.
        /// </summary>
        static void Rectangle(StringBuilder data, SKMatrix matrix, SKRect rect)
        {
            Append(data, "M", matrix, (rect.Left, rect.Top));
            Append(data, "L", matrix, (rect.Right, rect.Top));
            Append(data, "L", matrix, (rect.Right, rect.Bottom));
            Append(data, "L", matrix, (rect.Left, rect.Bottom));
            data.Append("Z ");
        }

        /// <summary>
        /// An SVG arc from a point back to itself draws nothing, so the ellipse is two half arcs.
        /// Centre (10, 10), radius 5 and the identity matrix give "M5 10 A5 5 0 1 0 15 10 A5 5 0 1
        /// 0 5 10 Z".
        /// </summary>
        static void Ellipse(StringBuilder data, SKMatrix matrix, float centerX, float centerY, float radiusX, float radiusY)
        {
            var rx = Number(radiusX * Math.Abs(matrix.ScaleX));
            var ry = Number(radiusY * Math.Abs(matrix.ScaleY));
            Append(data, "M", matrix, (centerX - radiusX, centerY));
            var right = Map(matrix, centerX + radiusX, centerY);
            var left = Map(matrix, centerX - radiusX, centerY);
            data.Append($"A{rx} {ry} 0 1 0 {Number(right.X)} {Number(right.Y)} ");
            data.Append($"A{rx} {ry} 0 1 0 {Number(left.X)} {Number(left.Y)} Z ");
        }

        static void Append(StringBuilder data, string verb, SKMatrix matrix, params (float X, float Y)[] points)
        {
            data.Append(verb);
            foreach (var point in points)
            {
                var mapped = Map(matrix, point.X, point.Y);
                data.Append(Number(mapped.X)).Append(' ').Append(Number(mapped.Y)).Append(' ');
            }
        }

        static (float X, float Y) Map(SKMatrix matrix, float x, float y)
        {
            // Only the affine terms are used. ScaleX 2, TransX 10 and ScaleY 1 map (3, 4) to (16,
            // 4).
            return (matrix.ScaleX * x + matrix.SkewX * y + matrix.TransX, matrix.SkewY * x + matrix.ScaleY * y + matrix.TransY);
        }

        static string Number(float value)
        {
            // The number keeps at most three decimals and drops trailing zeros: 1.23456 gives
            // "1.235" and 3 gives "3".
            return value.ToString("0.###", CultureInfo.InvariantCulture);
        }

        static string FormatColor(SKColor color)
        {
            // The order is red, green, blue, alpha, so (255, 0, 0, 128) gives "#FF000080".
            return $"#{color.Red:X2}{color.Green:X2}{color.Blue:X2}{color.Alpha:X2}";
        }

        static SKColor ParseColor(string value)
        {
            // Anything other than '#' plus eight characters, such as "none", gives opaque black.
            // Non-hex digits make byte.Parse throw.
            if (string.IsNullOrEmpty(value) || value[0] != '#' || value.Length != 9)
            {
                return new SKColor(0, 0, 0, 255);
            }

            byte Channel(int index) => byte.Parse(value.Substring(index, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);

            return new SKColor(Channel(1), Channel(3), Channel(5), Channel(7));
        }
    }

    /// <summary>
    /// A picture's bytes as SvgImageControl keeps them: Serialize writes the picture through the
    /// SvgToSKImage writer, Deserialize reads the bytes back from the start of the stream.
    /// </summary>
    public static class SvgPictureSerialization
    {
        public static void Serialize(this SKPicture picture, SkiaSharp.SKWStream stream, SvgToSKImage writer)
        {
            var bytes = writer.ToSvg(picture);
            stream.Write(bytes, bytes.Length);
        }

        internal static float MidX(this SKRect rect) => (rect.Left + rect.Right) / 2;

        internal static float MidY(this SKRect rect) => (rect.Top + rect.Bottom) / 2;

        /// <summary>
        /// The extension block makes Deserialize a static member of SKPicture, called as
        /// SKPicture.Deserialize(stream).
        /// </summary>
        extension(SKPicture)
        {
            public static SKPicture Deserialize(Stream stream)
            {
                if (stream.CanSeek)
                {
                    stream.Position = 0;
                }

                // An empty stream gives null instead of reaching the XML parser.
                return stream.Length == 0 ? null : new SvgToSKImage().FromSvg(stream);
            }
        }
    }
}
