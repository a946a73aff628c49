// Stands in for Xamarin.Forms.Platform.iOS's conversion extensions: Xamarin.Forms colours, fonts, sizes and
// points to their UIKit/CoreGraphics counterparts and back.
using System;
using CoreGraphics;
using UIKit;

namespace Xamarin.Forms.Platform.iOS
{
	public static class ColorExtensions
	{
		/// <summary>
		/// Color.Default gives null here and in ToCGColor; Xamarin.Forms instead builds a UIColor
		/// from the default colour's components.
		/// </summary>
		public static UIColor ToUIColor(this Color color) => color.IsDefault ? null : new UIColor((nfloat)color.R, (nfloat)color.G, (nfloat)color.B, (nfloat)color.A);

		public static UIColor ToUIColor(this Color color, Color defaultColor) => color.IsDefault ? defaultColor.ToUIColor() : color.ToUIColor();

		public static UIColor ToUIColor(this Color color, UIColor defaultColor) => color.IsDefault ? defaultColor : color.ToUIColor();

		public static CGColor ToCGColor(this Color color) => color.IsDefault ? null : new CGColor((nfloat)color.R, (nfloat)color.G, (nfloat)color.B, (nfloat)color.A);

		public static Color ToColor(this UIColor color)
		{
			if (color == null)
				return Color.Default;
			color.GetRGBA(out var red, out var green, out var blue, out var alpha);
			return new Color(red, green, blue, alpha);
		}

		public static Color ToColor(this CGColor color) => color == null ? Color.Default : new Color(color.Components[0], color.Components[1], color.Components[2], color.Components[3]);
	}

	public static class FontExtensions
	{
		public static UIFont ToUIFont(this Font font)
		{
			var size = font.FontSize > 0 ? (nfloat)font.FontSize : (nfloat)17;
			if (!string.IsNullOrEmpty(font.FontFamily))
				return UIFont.FromName(font.FontFamily, size);
			return (font.FontAttributes & FontAttributes.Bold) != 0 ? UIFont.BoldSystemFontOfSize(size) : UIFont.SystemFontOfSize(size);
		}
	}

	public static class PointExtensions
	{
		public static CGPoint ToPointF(this Point point) => new CGPoint(point.X, point.Y);

		public static Point ToPoint(this CGPoint point) => new Point(point.X, point.Y);
	}

	public static class SizeExtensions
	{
		public static CGSize ToSizeF(this Size size) => new CGSize(size.Width, size.Height);
	}

	public static class RectangleExtensions
	{
		public static CGRect ToRectangleF(this Rectangle rect) => new CGRect(rect.X, rect.Y, rect.Width, rect.Height);

		public static Rectangle ToRectangle(this CGRect rect) => new Rectangle(rect.X, rect.Y, rect.Width, rect.Height);
	}
}
