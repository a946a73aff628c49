// Stands in for Xamarin.iOS's CoreGraphics: CGRect, CGPoint and CGSize hold their numbers, CGColor its RGBA
// components, CGPath a rectangle, CGAffineTransform its matrix. Nothing is drawn.
using System;
using ObjCRuntime;

namespace CoreGraphics
{
	public struct CGPoint : IEquatable<CGPoint>
	{
		public static readonly CGPoint Empty;

		public CGPoint(nfloat x, nfloat y)
		{
			X = x;
			Y = y;
		}

		public nfloat X { get; set; }
		public nfloat Y { get; set; }
		public bool IsEmpty => X == 0 && Y == 0;

		public static bool operator ==(CGPoint l, CGPoint r) => l.Equals(r);
		public static bool operator !=(CGPoint l, CGPoint r) => !l.Equals(r);
		public bool Equals(CGPoint other) => X == other.X && Y == other.Y;
		public override bool Equals(object obj) => obj is CGPoint p && Equals(p);
		public override int GetHashCode() => HashCode.Combine(X, Y);
		public override string ToString() => $"{{X={X}, Y={Y}}}";
	}

	public struct CGSize : IEquatable<CGSize>
	{
		public static readonly CGSize Empty;

		public CGSize(nfloat width, nfloat height)
		{
			Width = width;
			Height = height;
		}

		public nfloat Width { get; set; }
		public nfloat Height { get; set; }
		public bool IsEmpty => Width == 0 && Height == 0;

		public static bool operator ==(CGSize l, CGSize r) => l.Equals(r);
		public static bool operator !=(CGSize l, CGSize r) => !l.Equals(r);
		public bool Equals(CGSize other) => Width == other.Width && Height == other.Height;
		public override bool Equals(object obj) => obj is CGSize s && Equals(s);
		public override int GetHashCode() => HashCode.Combine(Width, Height);
		public override string ToString() => $"{{Width={Width}, Height={Height}}}";
	}

	public struct CGRect : IEquatable<CGRect>
	{
		public static readonly CGRect Empty;

		public CGRect(nfloat x, nfloat y, nfloat width, nfloat height)
		{
			X = x;
			Y = y;
			Width = width;
			Height = height;
		}

		public CGRect(CGPoint location, CGSize size) : this(location.X, location.Y, size.Width, size.Height) { }

		public nfloat X { get; set; }
		public nfloat Y { get; set; }
		public nfloat Width { get; set; }
		public nfloat Height { get; set; }

		public nfloat Left => X;
		public nfloat Top => Y;
		public nfloat Right => X + Width;
		public nfloat Bottom => Y + Height;

		public CGPoint Location { get => new CGPoint(X, Y); set { X = value.X; Y = value.Y; } }
		public CGSize Size { get => new CGSize(Width, Height); set { Width = value.Width; Height = value.Height; } }
		public bool IsEmpty => Width <= 0 || Height <= 0;

		public nfloat GetMidX() => X + Width / 2;
		public nfloat GetMidY() => Y + Height / 2;

		public bool Contains(CGPoint pt) => pt.X >= X && pt.X < Right && pt.Y >= Y && pt.Y < Bottom;


		public static bool operator ==(CGRect l, CGRect r) => l.Equals(r);
		public static bool operator !=(CGRect l, CGRect r) => !l.Equals(r);
		public bool Equals(CGRect other) => X == other.X && Y == other.Y && Width == other.Width && Height == other.Height;
		public override bool Equals(object obj) => obj is CGRect r && Equals(r);
		public override int GetHashCode() => HashCode.Combine(X, Y, Width, Height);
		public override string ToString() => $"{{X={X},Y={Y},Width={Width},Height={Height}}}";
	}

	/// <summary>A colour as red, green, blue and alpha components from 0 to 1.</summary>
	public class CGColor : INativeObject, IEquatable<CGColor>
	{
		public CGColor(nfloat red, nfloat green, nfloat blue, nfloat alpha) { Components = new nfloat[] { red, green, blue, alpha }; }

		public CGColor(nfloat red, nfloat green, nfloat blue) : this(red, green, blue, 1) { }

		public nfloat[] Components { get; }
		public nfloat Alpha => Components[3];
		/// <summary>
		/// This is always IntPtr.Zero in this stub, unlike Xamarin.iOS, where it is the handle of
		/// the native colour.
		/// </summary>
		public IntPtr Handle => IntPtr.Zero;

		public bool Equals(CGColor other) => other != null && Components.AsSpan().SequenceEqual(other.Components);
		public override bool Equals(object obj) => obj is CGColor c && Equals(c);
		public override int GetHashCode() => HashCode.Combine(Components[0], Components[1], Components[2], Components[3]);
	}

	/// <summary>A path: here the rectangles and corner radii it was made of.</summary>
	public class CGPath : INativeObject
	{
		public CGPath() { }

		internal CGPath(CGRect bounds, nfloat cornerRadius)
		{
			BoundingBox = bounds;
			CornerRadius = cornerRadius;
		}

		public CGRect BoundingBox { get; private set; }
		internal nfloat CornerRadius { get; }
		public bool IsEmpty => BoundingBox.IsEmpty;
		/// <summary>
		/// This is always IntPtr.Zero in this stub, unlike Xamarin.iOS, where it is the handle of
		/// the native path.
		/// </summary>
		public IntPtr Handle => IntPtr.Zero;


		static CGRect Union(CGRect a, CGRect b)
		{
			nfloat x = Math.Min(a.X, b.X), y = Math.Min(a.Y, b.Y);
			return new CGRect(x, y, Math.Max(a.Right, b.Right) - x, Math.Max(a.Bottom, b.Bottom) - y);
		}
	}

	public struct CGAffineTransform
	{
		public nfloat xx, yx, xy, yy, x0, y0;

		public CGAffineTransform(nfloat xx, nfloat yx, nfloat xy, nfloat yy, nfloat x0, nfloat y0)
		{
			this.xx = xx; this.yx = yx; this.xy = xy; this.yy = yy; this.x0 = x0; this.y0 = y0;
		}

		public static CGAffineTransform MakeIdentity() => new CGAffineTransform(1, 0, 0, 1, 0, 0);
		public static CGAffineTransform MakeScale(nfloat sx, nfloat sy) => new CGAffineTransform(sx, 0, 0, sy, 0, 0);
	}
}
