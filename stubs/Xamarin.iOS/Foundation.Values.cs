// Stands in for Xamarin.iOS's Foundation value classes: NSString wraps a string, NSNumber a number, NSData
// bytes, NSUrl a URI, NSError/NSException an error, NSRange two numbers, NSDate a point in time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ObjCRuntime;

namespace Foundation
{
	public enum NSStringEncoding : ulong
	{
		ASCIIStringEncoding = 1, UTF8 = 4, Unicode = 10, UTF16BigEndian = 0x90000100, UTF16LittleEndian = 0x94000100,
	}

	[Register("NSString", true)]
	public class NSString : NSObject, IComparable<NSString>
	{
		public static readonly NSString Empty = new NSString(string.Empty);

		readonly string value;

		public NSString() : this(string.Empty) { }

		public NSString(string str) { value = str ?? throw new ArgumentNullException(nameof(str)); }

		public nint Length => value.Length;

		public static implicit operator string(NSString str) => str?.value;

		public static explicit operator NSString(string str) => str == null ? null : new NSString(str);

		public static NSString FromData(NSData data, NSStringEncoding encoding) => data == null ? null : new NSString(GetEncoding(encoding).GetString(data.ToArray()));



		internal static Encoding GetEncoding(NSStringEncoding enc) => enc switch
		{
			NSStringEncoding.ASCIIStringEncoding => Encoding.ASCII,
			NSStringEncoding.Unicode or NSStringEncoding.UTF16LittleEndian => Encoding.Unicode,
			NSStringEncoding.UTF16BigEndian => Encoding.BigEndianUnicode,
			_ => Encoding.UTF8,
		};

		public override string Description => value;

		public override bool IsEqual(NSObject anObject) => anObject is NSString s && s.value == value;

		public override int GetHashCode() => value.GetHashCode();

		public int CompareTo(NSString other) => string.CompareOrdinal(value, other?.value);

		public override string ToString() => value;
	}

	[Register("NSNumber", true)]
	public class NSNumber : NSObject, IComparable<NSNumber>
	{
		/// <summary>
		/// Every value is held as a double, so 64-bit integers above 2^53 lose precision, which the
		/// device's NSNumber keeps exactly: for example, FromInt64(9007199254740993) reads back as
		/// 9007199254740992.
		/// </summary>
		readonly double number;
		readonly bool isBool;

		public NSNumber(double value) { number = value; }
		public NSNumber(float value) { number = value; }
		public NSNumber(int value) { number = value; }
		public NSNumber(long value) { number = value; }
		public NSNumber(nfloat value) { number = value; }
		public NSNumber(bool value) { number = value ? 1 : 0; isBool = true; }

		public static NSNumber FromBoolean(bool value) => new NSNumber(value);
		public static NSNumber FromInt32(int value) => new NSNumber(value);
		public static NSNumber FromInt64(long value) => new NSNumber(value);
		public static NSNumber FromFloat(float value) => new NSNumber(value);
		public static NSNumber FromDouble(double value) => new NSNumber(value);

		public static implicit operator NSNumber(int value) => new NSNumber(value);
		public static implicit operator NSNumber(double value) => new NSNumber(value);
		public static implicit operator NSNumber(float value) => new NSNumber(value);
		public static implicit operator NSNumber(bool value) => new NSNumber(value);
		public static explicit operator int(NSNumber value) => value.Int32Value;
		public static explicit operator double(NSNumber value) => value.DoubleValue;
		public static explicit operator bool(NSNumber value) => value.BoolValue;

		public bool BoolValue => number != 0;
		public int Int32Value => (int)number;
		public float FloatValue => (float)number;
		public double DoubleValue => number;
		public string StringValue => isBool ? (BoolValue ? "1" : "0") : number.ToString(System.Globalization.CultureInfo.InvariantCulture);

		public override string Description => StringValue;
		public override bool IsEqual(NSObject anObject) => anObject is NSNumber n && n.number == number;
		public override int GetHashCode() => number.GetHashCode();
		public int CompareTo(NSNumber other) => number.CompareTo(other?.number ?? double.MinValue);
	}

	[Register("NSData", true)]
	public class NSData : NSObject, IEnumerable<byte>
	{
		readonly byte[] bytes;

		public NSData() : this(Array.Empty<byte>()) { }

		protected NSData(byte[] bytes) { this.bytes = bytes ?? Array.Empty<byte>(); }

		public static NSData FromArray(byte[] buffer) => new NSData((byte[])buffer.Clone());

		public static NSData FromString(string s) => FromString(s, NSStringEncoding.UTF8);

		public static NSData FromString(string s, NSStringEncoding encoding) => new NSData(NSString.GetEncoding(encoding).GetBytes(s));

		public static NSData FromStream(Stream stream)
		{
			using var ms = new MemoryStream();
			stream.CopyTo(ms);
			return new NSData(ms.ToArray());
		}

		public static NSData FromFile(string path) => File.Exists(path) ? new NSData(File.ReadAllBytes(path)) : null;

		public nuint Length => (nuint)bytes.Length;

		public byte[] ToArray() => (byte[])bytes.Clone();

		public Stream AsStream() => new MemoryStream(bytes, false);

		public override string ToString() => Encoding.UTF8.GetString(bytes);


		/// <summary>
		/// The auxiliaryFile flag is ignored here: the bytes are always written straight to the
		/// file, where the device writes them to a temporary file and then renames it into place.
		/// </summary>
		public bool Save(string file, bool auxiliaryFile, out NSError error)
		{
			try
			{
				File.WriteAllBytes(file, bytes);
				error = null;
				return true;
			}
			catch (Exception e)
			{
				error = new NSError(new NSString("NSCocoaErrorDomain"), 512, e.Message);
				return false;
			}
		}

		public override bool IsEqual(NSObject anObject) => anObject is NSData d && d.bytes.AsSpan().SequenceEqual(bytes);

		public override int GetHashCode() => bytes.Length;

		public IEnumerator<byte> GetEnumerator() => ((IEnumerable<byte>)bytes).GetEnumerator();

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => bytes.GetEnumerator();
	}

	[Flags]
	public enum NSDataBase64EncodingOptions : ulong { None = 0, SixtyFourCharacterLineLength = 1, SeventySixCharacterLineLength = 2, EndLineWithCarriageReturn = 16, EndLineWithLineFeed = 32 }

	[Register("NSUrl", true)]
	public class NSUrl : NSObject
	{
		readonly Uri uri;
		readonly string text;

		public NSUrl(string urlString)
		{
			text = urlString ?? throw new ArgumentNullException(nameof(urlString));
			Uri.TryCreate(urlString, UriKind.RelativeOrAbsolute, out uri);
		}

		public NSUrl(string path, bool isDir) : this(new Uri(System.IO.Path.GetFullPath(path)).AbsoluteUri + (isDir && !path.EndsWith("/") ? "/" : "")) { }

		/// <summary>Null when the string is not a valid URL, as on the device.</summary>
		public static NSUrl FromString(string s) => s != null && Uri.TryCreate(s, UriKind.Absolute, out _) ? new NSUrl(s) : null;

		public static NSUrl FromFilename(string url) => new NSUrl(url, false);

		public static implicit operator NSUrl(string s) => FromString(s);

		public static implicit operator Uri(NSUrl url) => url?.uri;

		public static implicit operator NSUrl(Uri uri) => uri == null ? null : new NSUrl(uri.OriginalString);

		public string AbsoluteString => uri != null && uri.IsAbsoluteUri ? uri.AbsoluteUri : text;
		public string Scheme => uri != null && uri.IsAbsoluteUri ? uri.Scheme : null;
		public string Host => uri != null && uri.IsAbsoluteUri ? uri.Host : null;
		/// <summary>
		/// For an absolute URL this gives Uri.AbsolutePath, which keeps percent escapes ("/a%20b"),
		/// whereas the device's NSURL path is decoded ("/a b").
		/// </summary>
		public string Path => uri != null && uri.IsAbsoluteUri ? uri.AbsolutePath : text;
		public string Query => uri != null && uri.IsAbsoluteUri && uri.Query.Length > 0 ? uri.Query.Substring(1) : null;

		public override string Description => AbsoluteString;
		public override bool IsEqual(NSObject anObject) => anObject is NSUrl u && u.AbsoluteString == AbsoluteString;
		public override int GetHashCode() => AbsoluteString.GetHashCode();
	}

	[Register("NSError", true)]
	public class NSError : NSObject
	{
		public static NSString CocoaErrorDomain = new NSString("NSCocoaErrorDomain");
		public static NSString LocalizedDescriptionKey = new NSString("NSLocalizedDescription");

		public NSError() : this(new NSString(string.Empty), 0) { }

		public NSError(NSString domain, nint code) : this(domain, code, (NSDictionary)null) { }

		public NSError(NSString domain, nint code, NSDictionary userInfo)
		{
			Domain = domain;
			Code = code;
			UserInfo = userInfo ?? new NSDictionary();
		}

		internal NSError(NSString domain, nint code, string description)
			: this(domain, code, NSDictionary.FromObjectAndKey(new NSString(description ?? string.Empty), LocalizedDescriptionKey)) { }

		public static NSError FromDomain(NSString domain, nint code) => new NSError(domain, code);

		public static NSError FromDomain(NSString domain, nint code, NSDictionary userInfo) => new NSError(domain, code, userInfo);

		public string Domain { get; }
		public nint Code { get; }
		public NSDictionary UserInfo { get; }
		public string LocalizedDescription => UserInfo[LocalizedDescriptionKey]?.ToString() ?? $"The operation couldn't be completed. ({Domain} error {Code}.)";

		public override string Description => LocalizedDescription;
	}

	[Register("NSException", true)]
	public class NSException : NSObject
	{
		public NSException(string name, string reason, NSDictionary userInfo = null)
		{
			Name = name;
			Reason = reason;
			UserInfo = userInfo;
		}

		public string Name { get; }
		public string Reason { get; }
		public NSDictionary UserInfo { get; }

		public override string Description => Reason;
	}

	/// <summary>Raised for an NSException that reaches managed code.</summary>
	public class ObjCException : Exception
	{
		public ObjCException(NSException exc) : base(exc?.Reason) { NSException = exc; }
		public NSException NSException { get; }
		public string Name => NSException?.Name;
		public string Reason => NSException?.Reason;
	}

	public struct NSRange : IEquatable<NSRange>
	{
		public nint Location;
		public nint Length;

		public static readonly nint NotFound = nint.MaxValue;

		public NSRange(nint start, nint len)
		{
			Location = start;
			Length = len;
		}

		public bool Equals(NSRange other) => Location == other.Location && Length == other.Length;
		public override bool Equals(object obj) => obj is NSRange r && Equals(r);
		public override int GetHashCode() => HashCode.Combine(Location, Length);
		public override string ToString() => $"[Location={Location},Length={Length}]";
	}

	[Register("NSDate", true)]
	public class NSDate : NSObject
	{
		static readonly DateTime ReferenceDate = new DateTime(2001, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		readonly double secondsSinceReference;

		NSDate(double seconds) { secondsSinceReference = seconds; }

		public NSDate() : this((DateTime.UtcNow - ReferenceDate).TotalSeconds) { }

		public static NSDate Now => new NSDate();
		public static NSDate FromTimeIntervalSinceNow(double secs) => new NSDate((DateTime.UtcNow - ReferenceDate).TotalSeconds + secs);
		public double SecondsSinceReferenceDate => secondsSinceReference;

		public static explicit operator DateTime(NSDate d) => ReferenceDate.AddSeconds(Math.Min(d.secondsSinceReference, (DateTime.MaxValue - ReferenceDate).TotalSeconds - 1));
		public static explicit operator NSDate(DateTime dt) => new NSDate((dt.ToUniversalTime() - ReferenceDate).TotalSeconds);
	}

	/// <summary>
	/// This stub's NSCoder has no members, so nothing can be encoded or decoded through it, unlike
	/// the device's class.
	/// </summary>
	[Register("NSCoder", true)]
	public class NSCoder : NSObject { }
}
