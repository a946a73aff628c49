// Stands in for Xamarin.iOS's NSNotificationCenter (observers really added, posted to and removed), NSBundle,
// NSAttributedString (text plus attribute runs), NSUrlRequest and NSSearchPath (the app's folders: one under the
// machine's temporary folder each, made as they are asked for).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UIKit;

namespace Foundation
{
	[Register("NSNotification", true)]
	public class NSNotification : NSObject
	{
		public NSNotification(NSString name, NSObject obj, NSDictionary userInfo)
		{
			Name = name;
			Object = obj;
			UserInfo = userInfo;
		}

		public string Name { get; }
		public NSObject Object { get; }
		public NSDictionary UserInfo { get; }
	}

	[Register("NSNotificationCenter", true)]
	public class NSNotificationCenter : NSObject
	{
		sealed class Observer : NSObject
		{
			public NSString Name;
			public NSObject FromObject;
			public Action<NSNotification> Handler;
		}

		static readonly NSNotificationCenter defaultCenter = new NSNotificationCenter();

		readonly List<Observer> observers = new List<Observer>();

		public static NSNotificationCenter DefaultCenter => defaultCenter;

		/// <summary>Adds an observer of the named notification; the token returned removes it (RemoveObserver, or Dispose).</summary>
		public NSObject AddObserver(NSString aName, Action<NSNotification> notify, NSObject fromObject = null)
		{
			var o = new Observer { Name = aName, FromObject = fromObject, Handler = notify };
			lock (observers)
				observers.Add(o);
			return new ObserverToken(this, o);
		}

		public void RemoveObserver(NSObject observer)
		{
			var o = observer is ObserverToken t ? t.Observer : observer;
			lock (observers)
				observers.RemoveAll(x => ReferenceEquals(x, o));
		}

		public void PostNotificationName(string aName, NSObject anObject) => PostNotification(new NSNotification(new NSString(aName), anObject, null));

		public void PostNotificationName(NSString aName, NSObject anObject, NSDictionary aUserInfo) => PostNotification(new NSNotification(aName, anObject, aUserInfo));

		public void PostNotification(NSNotification notification)
		{
			Observer[] matching;
			lock (observers)
				matching = observers.Where(o => (o.Name == null || o.Name.ToString() == notification.Name)
					&& (o.FromObject == null || ReferenceEquals(o.FromObject, notification.Object))).ToArray();
			foreach (var o in matching)
				o.Handler(notification);
		}

		sealed class ObserverToken : NSObject
		{
			readonly NSNotificationCenter center;
			public readonly NSObject Observer;

			public ObserverToken(NSNotificationCenter center, NSObject observer)
			{
				this.center = center;
				Observer = observer;
			}

			protected override void Dispose(bool disposing)
			{
				center.RemoveObserver(this);
				base.Dispose(disposing);
			}
		}
	}

	[Register("NSBundle", true)]
	public class NSBundle : NSObject
	{
		static readonly NSBundle main = new NSBundle();

		public static NSBundle MainBundle => main;


		public string ResourcePath => AppContext.BaseDirectory;


		/// <summary>The app has no localized string tables here: the key comes back, as on the device for a missing entry.</summary>
		public string LocalizedString(string key, string comment) => key;

		/// <summary>
		/// No string table is read and the table argument is ignored, so this stub always gives
		/// back the value passed, or the key when the value is null or empty; on the device a
		/// translation found in the table would come back instead.
		/// </summary>
		public string LocalizedString(string key, string value, string table) => string.IsNullOrEmpty(value) ? key : value;

		public string PathForResource(string name, string ofType)
		{
			var path = Path.Combine(ResourcePath, string.IsNullOrEmpty(ofType) ? name : name + "." + ofType);
			return File.Exists(path) ? path : null;
		}

		/// <summary>The app's Info.plist (its keys and string values), read from the bundle's folder.</summary>
		public NSDictionary InfoDictionary { get; } = ReadInfoPlist(Path.Combine(AppContext.BaseDirectory, "Info.plist"));

		/// <summary>
		/// Only keys whose next element is a &lt;string&gt; are kept, so numbers, booleans, arrays
		/// and nested dictionaries in the plist are left out, unlike the device's InfoDictionary,
		/// which holds every value.
		/// </summary>
		static NSDictionary ReadInfoPlist(string path)
		{
			var info = new NSDictionary();
			if (File.Exists(path))
				foreach (var key in System.Xml.Linq.XDocument.Load(path).Root.Element("dict").Elements("key"))
					if (key.ElementsAfterSelf().FirstOrDefault() is { Name.LocalName: "string" } value)
						info.store[new NSString(key.Value)] = new NSString(value.Value);
			return info;
		}

		/// <summary>A value of the app's Info.plist.</summary>
		public NSObject ObjectForInfoDictionary(string key) => InfoDictionary[key];

	}

	/// <summary>Text plus runs of attributes (each a dictionary over a range).</summary>
	[Register("NSAttributedString", true)]
	public class NSAttributedString : NSObject
	{
		internal readonly List<(NSRange Range, NSDictionary Attributes)> runs = new List<(NSRange, NSDictionary)>();

		public NSAttributedString(string str) { Value = str ?? throw new ArgumentNullException(nameof(str)); }

		public NSAttributedString(string str, NSDictionary attributes) : this(str)
		{
			if (attributes != null && attributes.Count > 0)
				runs.Add((new NSRange(0, str.Length), new NSDictionary(attributes)));
		}

		public NSAttributedString(string str, UIStringAttributes attributes) : this(str, attributes?.Dictionary) { }

		public NSAttributedString(string str, UIFont font = null, UIColor foregroundColor = null, UIColor backgroundColor = null,
			UIColor strokeColor = null, NSParagraphStyle paragraphStyle = null)
			: this(str, new UIStringAttributes { Font = font, ForegroundColor = foregroundColor, BackgroundColor = backgroundColor, StrokeColor = strokeColor, ParagraphStyle = paragraphStyle }) { }

		public NSAttributedString(NSAttributedString other) : this(other?.Value ?? throw new ArgumentNullException(nameof(other)))
		{
			runs.AddRange(other.runs);
		}

		public string Value { get; protected set; }

		public nint Length => Value.Length;

		public NSDictionary GetAttributes(nint location, out NSRange effectiveRange)
		{
			var merged = new NSMutableDictionary();
			foreach (var run in runs)
				if (location >= run.Range.Location && location < run.Range.Location + run.Range.Length)
					foreach (var kv in run.Attributes)
						merged[kv.Key] = kv.Value;
			// The effective range is always one character at the location, where the device
			// reports the whole span that shares these attributes; a location past the end gives
			// an empty dictionary here, while the device raises a range exception.
			effectiveRange = new NSRange(location, 1);
			return merged;
		}

		public override string Description => Value;
	}

	[Register("NSMutableAttributedString", true)]
	public class NSMutableAttributedString : NSAttributedString
	{
		public NSMutableAttributedString(string str) : base(str) { }

		public NSMutableAttributedString(string str, UIStringAttributes attributes) : base(str, attributes) { }

		public NSMutableAttributedString(NSAttributedString other) : base(other) { }

		public void AddAttributes(NSDictionary attrs, NSRange range)
		{
			if (range.Location < 0 || range.Location + range.Length > Value.Length)
				throw new ArgumentOutOfRangeException(nameof(range), "NSRangeException: range out of bounds");
			runs.Add((range, new NSDictionary(attrs)));
		}

		public void AddAttributes(UIStringAttributes attrs, NSRange range) => AddAttributes(attrs.Dictionary, range);


		public void Append(NSAttributedString attrString)
		{
			var offset = Value.Length;
			Value += attrString.Value;
			foreach (var run in attrString.runs)
				runs.Add((new NSRange(run.Range.Location + offset, run.Range.Length), run.Attributes));
		}
	}

	[Register("NSUrlRequest", true)]
	public class NSUrlRequest : NSObject
	{
		public NSUrlRequest(NSUrl url) { Url = url; }

		public static NSUrlRequest FromUrl(NSUrl url) => new NSUrlRequest(url);

		public NSUrl Url { get; protected set; }

		public virtual string HttpMethod { get; set; } = "GET";

		public virtual NSDictionary Headers { get; set; } = new NSDictionary();

		public virtual NSData Body { get; set; }
	}

	/// <summary>An item an extension (a share sheet's activity) hands back.</summary>
	[Register("NSExtensionItem", true)]
	public class NSExtensionItem : NSObject { }

	[Register("NSMutableUrlRequest", true)]
	public class NSMutableUrlRequest : NSUrlRequest
	{
		public NSMutableUrlRequest(NSUrl url) : base(url) { }

		public new NSUrl Url { get => base.Url; set => base.Url = value; }

		public string this[string key]
		{
			get => Headers[key]?.ToString();
			set => Headers = new NSMutableDictionary(Headers) { [key] = new NSString(value) };
		}
	}

	public enum NSSearchPathDirectory : ulong
	{
		LibraryDirectory = 5,
		DocumentDirectory = 9,
		CachesDirectory = 13,
		ApplicationSupportDirectory = 14,
	}

	public enum NSSearchPathDomain : ulong
	{
		None = 0,
		User = 1,
	}

	public static class NSSearchPath
	{
		public static string[] GetDirectories(NSSearchPathDirectory directory, NSSearchPathDomain domainMask, bool expandTilde = true)
		{
			// The domain mask and expandTilde are ignored: each directory kind always gives one
			// folder, named after the enum member, under the machine's temporary folder, made if
			// missing, rather than a folder in the app's sandbox.
			var path = Path.Combine(Path.GetTempPath(), "ios-stand-in", directory.ToString());
			Directory.CreateDirectory(path);
			return new[] { path };
		}
	}
}
