// Stands in for Xamarin.iOS's UIKit value types and enums: UIColor holds its RGBA components, UIFont its name
// and size, UIImage its name and size, UIEdgeInsets/UIOffset their numbers, UIStringAttributes/UITextAttributes
// a dictionary of text attributes, and the enums that the iOS files name.
using System;
using CoreGraphics;
using Foundation;

namespace UIKit
{
	[Register("UIColor", true)]
	public class UIColor : NSObject
	{
		public UIColor(nfloat red, nfloat green, nfloat blue, nfloat alpha)
		{
			r = red; g = green; b = blue; a = alpha;
		}

		readonly nfloat r, g, b, a;

		public static UIColor FromRGB(nfloat red, nfloat green, nfloat blue) => new UIColor(red, green, blue, 1);
		public static UIColor FromRGB(int red, int green, int blue) => new UIColor(red / 255.0, green / 255.0, blue / 255.0, 1);
		public static UIColor FromRGBA(nfloat red, nfloat green, nfloat blue, nfloat alpha) => new UIColor(red, green, blue, alpha);
		public static UIColor FromRGBA(int red, int green, int blue, int alpha) => new UIColor(red / 255.0, green / 255.0, blue / 255.0, alpha / 255.0);

		public static UIColor Clear => new UIColor(0, 0, 0, 0);
		public static UIColor Black => new UIColor(0, 0, 0, 1);
		public static UIColor White => new UIColor(1, 1, 1, 1);
		public static UIColor Gray => new UIColor(0.5, 0.5, 0.5, 1);
		public static UIColor LightGray => new UIColor(2 / 3.0, 2 / 3.0, 2 / 3.0, 1);
		public static UIColor DarkGray => new UIColor(1 / 3.0, 1 / 3.0, 1 / 3.0, 1);
		public static UIColor Red => new UIColor(1, 0, 0, 1);
		public static UIColor Green => new UIColor(0, 1, 0, 1);
		public static UIColor Blue => new UIColor(0, 0, 1, 1);
		public static UIColor SystemBlue => new UIColor(0, 122 / 255.0, 1, 1);

		public CGColor CGColor => new CGColor(r, g, b, a);

		public void GetRGBA(out nfloat red, out nfloat green, out nfloat blue, out nfloat alpha)
		{
			red = r; green = g; blue = b; alpha = a;
		}


		public override bool IsEqual(NSObject anObject) => anObject is UIColor c && c.r == r && c.g == g && c.b == b && c.a == a;
		public override int GetHashCode() => HashCode.Combine(r, g, b, a);
		public override string Description => $"UIExtendedSRGBColorSpace {r} {g} {b} {a}";
	}

	[Register("UIFont", true)]
	public class UIFont : NSObject
	{
		UIFont(string name, nfloat size, bool bold)
		{
			Name = name; PointSize = size; IsBold = bold;
		}

		public string Name { get; }
		/// <summary>
		/// Gives the font's own name; UIKit reports the family, which can differ from the name, as
		/// it does for a bold face.
		/// </summary>
		public string FamilyName => Name;
		public nfloat PointSize { get; }
		internal bool IsBold { get; }

		/// <summary>The line height of the system font: about 1.19 times its size.</summary>
		public nfloat LineHeight => Math.Round(PointSize * 1.193, 2);

		public static UIFont SystemFontOfSize(nfloat size) => new UIFont(".SFUI-Regular", size, false);
		public static UIFont SystemFontOfSize(nfloat size, UIFontWeight weight) => new UIFont(".SFUI-" + weight, size, weight >= UIFontWeight.Semibold);
		public static UIFont BoldSystemFontOfSize(nfloat size) => new UIFont(".SFUI-Semibold", size, true);
		/// <summary>
		/// Builds a font for any name, null included; UIKit returns null when no installed font has
		/// that name. Boldness is read from the name alone.
		/// </summary>
		public static UIFont FromName(string name, nfloat size) => new UIFont(name, size, name != null && name.Contains("Bold"));

	}

	public enum UIFontWeight { UltraLight, Thin, Light, Regular, Medium, Semibold, Bold, Heavy, Black }

	[Register("UIImage", true)]
	public class UIImage : NSObject
	{
		public UIImage() { }

		public UIImage(string filename) { Name = filename; }

		public UIImage(NSData data) { Data = data; }

		public string Name { get; }
		public NSData Data { get; }
		/// <summary>
		/// Settable here and zero unless set; UIKit's UIImage size is read-only and comes from the
		/// decoded image.
		/// </summary>
		public CGSize Size { get; set; }
		public UIImageRenderingMode RenderingMode { get; private set; }

		/// <summary>The app bundle has no image assets here: a named image is null, as a missing asset is on the device.</summary>
		public static UIImage FromBundle(string name) => null;

		/// <summary>
		/// Any existing file yields an image, with no decoding and a zero size; UIKit returns null
		/// for a file that is not a readable image.
		/// </summary>
		public static UIImage FromFile(string filename) => System.IO.File.Exists(filename) ? new UIImage(filename) : null;

		/// <summary>
		/// Wraps any non-null data as it is; UIKit returns null for data it cannot decode as an
		/// image.
		/// </summary>
		public static UIImage LoadFromData(NSData data) => data == null ? null : new UIImage(data);



		/// <summary>
		/// Encodes nothing and ignores the quality: it gives back the loaded data, or empty data,
		/// where UIKit returns freshly encoded JPEG bytes.
		/// </summary>
		public NSData AsJPEG(nfloat compressionQuality) => Data ?? new NSData();

		public NSData AsJPEG() => AsJPEG(1);
	}

	public enum UIImageRenderingMode { Automatic, AlwaysOriginal, AlwaysTemplate }

	public struct UIEdgeInsets : IEquatable<UIEdgeInsets>
	{
		public static readonly UIEdgeInsets Zero;

		public nfloat Top, Left, Bottom, Right;

		public UIEdgeInsets(nfloat top, nfloat left, nfloat bottom, nfloat right)
		{
			Top = top; Left = left; Bottom = bottom; Right = right;
		}

		public bool Equals(UIEdgeInsets other) => Top == other.Top && Left == other.Left && Bottom == other.Bottom && Right == other.Right;
		public override bool Equals(object obj) => obj is UIEdgeInsets e && Equals(e);
		public override int GetHashCode() => HashCode.Combine(Top, Left, Bottom, Right);
	}

	public struct UIOffset
	{
		public static readonly UIOffset Zero;

		public nfloat Horizontal, Vertical;

		public UIOffset(nfloat horizontal, nfloat vertical)
		{
			Horizontal = horizontal; Vertical = vertical;
		}
	}

	/// <summary>Attribute names of attributed text.</summary>
	public static class UIStringAttributeKey
	{
		public static readonly NSString Font = new NSString("NSFont");
		public static readonly NSString ForegroundColor = new NSString("NSColor");
		public static readonly NSString BackgroundColor = new NSString("NSBackgroundColor");
		public static readonly NSString StrokeColor = new NSString("NSStrokeColor");
		public static readonly NSString ParagraphStyle = new NSString("NSParagraphStyle");
		public static readonly NSString UnderlineStyle = new NSString("NSUnderline");
		public static readonly NSString UnderlineColor = new NSString("NSUnderlineColor");
		public static readonly NSString StrikethroughStyle = new NSString("NSStrikethrough");
		public static readonly NSString StrikethroughColor = new NSString("NSStrikethroughColor");
		public static readonly NSString KerningAdjustment = new NSString("NSKern");
		public static readonly NSString Link = new NSString("NSLink");
	}

	/// <summary>Typed access to a dictionary of text attributes.</summary>
	public class UIStringAttributes
	{
		public UIStringAttributes() { Dictionary = new NSMutableDictionary(); }

		public UIStringAttributes(NSDictionary dictionary) { Dictionary = new NSMutableDictionary(dictionary); }

		public NSMutableDictionary Dictionary { get; }

		T Get<T>(NSString key) where T : NSObject => Dictionary[key] as T;

		void Set(NSString key, NSObject value) => Dictionary[key] = value;

		public UIFont Font { get => Get<UIFont>(UIStringAttributeKey.Font); set => Set(UIStringAttributeKey.Font, value); }
		public UIColor ForegroundColor { get => Get<UIColor>(UIStringAttributeKey.ForegroundColor); set => Set(UIStringAttributeKey.ForegroundColor, value); }
		public UIColor BackgroundColor { get => Get<UIColor>(UIStringAttributeKey.BackgroundColor); set => Set(UIStringAttributeKey.BackgroundColor, value); }
		public UIColor StrokeColor { get => Get<UIColor>(UIStringAttributeKey.StrokeColor); set => Set(UIStringAttributeKey.StrokeColor, value); }
		public NSParagraphStyle ParagraphStyle { get => Get<NSParagraphStyle>(UIStringAttributeKey.ParagraphStyle); set => Set(UIStringAttributeKey.ParagraphStyle, value); }
		public UIColor UnderlineColor { get => Get<UIColor>(UIStringAttributeKey.UnderlineColor); set => Set(UIStringAttributeKey.UnderlineColor, value); }
		public UIColor StrikethroughColor { get => Get<UIColor>(UIStringAttributeKey.StrikethroughColor); set => Set(UIStringAttributeKey.StrikethroughColor, value); }
		public NSUrl Link { get => Get<NSUrl>(UIStringAttributeKey.Link); set => Set(UIStringAttributeKey.Link, value); }

		public NSUnderlineStyle? UnderlineStyle
		{
			get => Get<NSNumber>(UIStringAttributeKey.UnderlineStyle) is NSNumber n ? (NSUnderlineStyle)n.Int32Value : null;
			set => Set(UIStringAttributeKey.UnderlineStyle, value.HasValue ? new NSNumber((int)value.Value) : null);
		}

		public NSUnderlineStyle? StrikethroughStyle
		{
			get => Get<NSNumber>(UIStringAttributeKey.StrikethroughStyle) is NSNumber n ? (NSUnderlineStyle)n.Int32Value : null;
			set => Set(UIStringAttributeKey.StrikethroughStyle, value.HasValue ? new NSNumber((int)value.Value) : null);
		}

		public float? KerningAdjustment
		{
			get => Get<NSNumber>(UIStringAttributeKey.KerningAdjustment)?.FloatValue;
			set => Set(UIStringAttributeKey.KerningAdjustment, value.HasValue ? new NSNumber(value.Value) : null);
		}

		public static implicit operator NSDictionary(UIStringAttributes attributes) => attributes?.Dictionary;
	}

	/// <summary>The older text attributes of bar items and navigation bars: font, colour and shadow.</summary>
	public class UITextAttributes
	{
		/// <summary>
		/// Only font and text colour are kept here; Xamarin's class also has TextShadowColor and
		/// TextShadowOffset.
		/// </summary>
		public UIFont Font { get; set; }
		public UIColor TextColor { get; set; }
	}

	[Register("NSParagraphStyle", true)]
	public class NSParagraphStyle : NSObject
	{
		public static NSParagraphStyle Default => new NSParagraphStyle();

		public virtual nfloat MinimumLineHeight { get; set; }
		public virtual nfloat MaximumLineHeight { get; set; }
		public virtual UILineBreakMode LineBreakMode { get; set; }
		public virtual UITextAlignment Alignment { get; set; }
	}

	[Register("NSMutableParagraphStyle", true)]
	public class NSMutableParagraphStyle : NSParagraphStyle { }

	[Flags]
	public enum NSUnderlineStyle : long { None = 0, Single = 1, Thick = 2, Double = 9, PatternDot = 256, PatternDash = 512, ByWord = 32768 }

	public enum UILineBreakMode : long { WordWrap = 0, CharacterWrap, Clip, HeadTruncation, TailTruncation, MiddleTruncation }

	public enum UITextAlignment : long { Left, Center, Right, Justified, Natural }

	[Flags]
	public enum UIControlState : ulong { Normal = 0, Highlighted = 1, Disabled = 2, Selected = 4, Focused = 8, Application = 0xFF0000, Reserved = 0xFF000000 }

	public enum UIReturnKeyType : long { Default, Go, Google, Join, Next, Route, Search, Send, Yahoo, Done, EmergencyCall, Continue }

	public enum UIKeyboardType : long { Default, ASCIICapable, NumbersAndPunctuation, Url, NumberPad, PhonePad, NamePhonePad, EmailAddress, DecimalPad, Twitter, WebSearch, AsciiCapableNumberPad, Alphabet = ASCIICapable }

	public enum UITextAutocapitalizationType : long { None, Words, Sentences, AllCharacters }

	public enum UITextAutocorrectionType : long { Default, No, Yes }

	public enum UITextSpellCheckingType : long { Default, No, Yes }

	[Flags]
	public enum UIViewAutoresizing : ulong
	{
		None = 0, FlexibleLeftMargin = 1, FlexibleWidth = 2, FlexibleRightMargin = 4, FlexibleTopMargin = 8, FlexibleHeight = 16, FlexibleBottomMargin = 32,
		FlexibleMargins = FlexibleLeftMargin | FlexibleTopMargin | FlexibleRightMargin | FlexibleBottomMargin,
		FlexibleDimensions = FlexibleHeight | FlexibleWidth,
		All = FlexibleMargins | FlexibleDimensions,
	}

	public enum UIStatusBarStyle : long { Default, LightContent, BlackOpaque, DarkContent = 3 }

	public enum UIApplicationState : long { Active, Inactive, Background }

	public enum UIBackgroundFetchResult : ulong { NewData, NoData, Failed }

	public enum UIGestureRecognizerState : long { Possible, Began, Changed, Ended, Cancelled, Failed, Recognized = Ended }

	public enum UIBarButtonSystemItem : long
	{
		Done, Cancel, Edit, Save, Add, FlexibleSpace, FixedSpace, Compose, Reply, Action, Organize, Bookmarks, Search, Refresh, Stop, Camera, Trash, Play, Pause, Rewind, FastForward, Undo, Redo, PageCurl, Close,
	}

	public enum UIBarButtonItemStyle : long { Plain, Bordered, Done }

	public enum UIAlertControllerStyle : long { ActionSheet, Alert }

	public enum UIAlertActionStyle : long { Default, Cancel, Destructive }

	public enum UIAccessibilityPostNotification { Announcement, LayoutChanged, ScreenChanged, PageScrolled }

	[Flags]
	public enum UIInterfaceOrientationMask : ulong { Portrait = 2, LandscapeLeft = 16, LandscapeRight = 8, PortraitUpsideDown = 4, Landscape = 24, All = 30, AllButUpsideDown = 26 }

	public enum UIUserInterfaceIdiom : long { Unspecified = -1, Phone, Pad, TV, CarPlay, Mac = 5 }

	public enum UIUserInterfaceStyle : long { Unspecified, Light, Dark }
}
