// Stands in for Xamarin.iOS's Foundation collections: NSDictionary (and NSMutableDictionary and their generic
// forms) over a managed dictionary, NSArray over a list, NSSet over a set, and NSKeyedArchiver, which archives
// the value classes of this stand-in to bytes and back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Foundation
{
	[Register("NSDictionary", true)]
	public class NSDictionary : NSObject, IDictionary<NSObject, NSObject>, IDictionary
	{
		internal readonly Dictionary<NSObject, NSObject> store = new Dictionary<NSObject, NSObject>();

		public NSDictionary() { }

		public NSDictionary(NSDictionary other)
		{
			if (other != null)
				foreach (var kv in other.store)
					store[kv.Key] = kv.Value;
		}

		public NSDictionary(NSObject key, NSObject value) { store[key] = value; }

		public NSDictionary(object key, object value) { store[FromObject(key)] = FromObject(value); }

		public static NSDictionary FromObjectAndKey(NSObject obj, NSObject key) => new NSDictionary(key, obj);

		public static NSDictionary FromObjectsAndKeys(NSObject[] objects, NSObject[] keys) => Fill(new NSDictionary(), objects, keys);

		public static NSDictionary FromObjectsAndKeys(object[] objects, object[] keys) =>
			Fill(new NSDictionary(), objects.Select(FromObject).ToArray(), keys.Select(FromObject).ToArray());

		protected static T Fill<T>(T dict, NSObject[] objects, NSObject[] keys) where T : NSDictionary
		{
			if (objects.Length != keys.Length)
				throw new ArgumentException("objects and keys arrays have different sizes");
			for (int i = 0; i < keys.Length; i++)
				dict.store[keys[i]] = objects[i];
			return dict;
		}

		public nuint Count => (nuint)store.Count;

		public NSObject[] Keys => store.Keys.ToArray();

		public NSObject[] Values => store.Values.ToArray();

		public virtual NSObject this[NSObject key]
		{
			get => key != null && store.TryGetValue(key, out var v) ? v : null;
			set => throw new NotSupportedException("NSDictionary is immutable");
		}

		public virtual NSObject this[NSString key]
		{
			get => this[(NSObject)key];
			set => this[(NSObject)key] = value;
		}

		public virtual NSObject this[string key]
		{
			get => this[new NSString(key)];
			set => this[new NSString(key)] = value;
		}


		public bool ContainsKey(NSObject key) => key != null && store.ContainsKey(key);

		public bool TryGetValue(NSObject key, out NSObject value) => store.TryGetValue(key, out value);


		public override string Description => "{" + string.Join(", ", store.Select(kv => kv.Key + " = " + kv.Value)) + "}";

		public override bool IsEqual(NSObject anObject) => anObject is NSDictionary d && d.store.Count == store.Count
			&& store.All(kv => d.store.TryGetValue(kv.Key, out var v) && Equals(v, kv.Value));

		public override int GetHashCode() => store.Count;

		public IEnumerator<KeyValuePair<NSObject, NSObject>> GetEnumerator() => store.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => store.GetEnumerator();

		// IDictionary<NSObject, NSObject>: the mutators throw on an immutable dictionary, as on the device.
		ICollection<NSObject> IDictionary<NSObject, NSObject>.Keys => store.Keys;
		ICollection<NSObject> IDictionary<NSObject, NSObject>.Values => store.Values;
		int ICollection<KeyValuePair<NSObject, NSObject>>.Count => store.Count;
		bool ICollection<KeyValuePair<NSObject, NSObject>>.IsReadOnly => !(this is NSMutableDictionary);
		void IDictionary<NSObject, NSObject>.Add(NSObject key, NSObject value) => this[key] = value;
		bool IDictionary<NSObject, NSObject>.Remove(NSObject key) => Mutable().Remove(key);
		void ICollection<KeyValuePair<NSObject, NSObject>>.Add(KeyValuePair<NSObject, NSObject> item) => this[item.Key] = item.Value;
		void ICollection<KeyValuePair<NSObject, NSObject>>.Clear() => Mutable().Clear();
		bool ICollection<KeyValuePair<NSObject, NSObject>>.Contains(KeyValuePair<NSObject, NSObject> item) => store.Contains(item);
		void ICollection<KeyValuePair<NSObject, NSObject>>.CopyTo(KeyValuePair<NSObject, NSObject>[] array, int arrayIndex) => ((ICollection<KeyValuePair<NSObject, NSObject>>)store).CopyTo(array, arrayIndex);
		bool ICollection<KeyValuePair<NSObject, NSObject>>.Remove(KeyValuePair<NSObject, NSObject> item) => Mutable().Remove(item.Key);

		bool IDictionary.IsFixedSize => !(this is NSMutableDictionary);
		bool IDictionary.IsReadOnly => !(this is NSMutableDictionary);
		ICollection IDictionary.Keys => store.Keys;
		ICollection IDictionary.Values => store.Values;
		object IDictionary.this[object key] { get => this[FromObject(key)]; set => this[FromObject(key)] = FromObject(value); }
		void IDictionary.Add(object key, object value) => this[FromObject(key)] = FromObject(value);
		void IDictionary.Clear() => Mutable().Clear();
		bool IDictionary.Contains(object key) => ContainsKey(FromObject(key));
		IDictionaryEnumerator IDictionary.GetEnumerator() => store.GetEnumerator();
		void IDictionary.Remove(object key) => Mutable().Remove(FromObject(key));
		int ICollection.Count => store.Count;
		bool ICollection.IsSynchronized => false;
		object ICollection.SyncRoot => store;
		void ICollection.CopyTo(Array array, int index) => ((ICollection)store).CopyTo(array, index);

		Dictionary<NSObject, NSObject> Mutable() => this is NSMutableDictionary ? store : throw new NotSupportedException("NSDictionary is immutable");
	}

	[Register("NSMutableDictionary", true)]
	public class NSMutableDictionary : NSDictionary
	{
		public NSMutableDictionary() { }

		public NSMutableDictionary(NSDictionary other) : base(other) { }

		public static new NSMutableDictionary FromObjectAndKey(NSObject obj, NSObject key) => Fill(new NSMutableDictionary(), new[] { obj }, new[] { key });

		public static new NSMutableDictionary FromObjectsAndKeys(NSObject[] objects, NSObject[] keys) => Fill(new NSMutableDictionary(), objects, keys);

		public static new NSMutableDictionary FromObjectsAndKeys(object[] objects, object[] keys) =>
			Fill(new NSMutableDictionary(), objects.Select(FromObject).ToArray(), keys.Select(FromObject).ToArray());

		public override NSObject this[NSObject key]
		{
			get => base[key];
			set
			{
				if (key == null)
					throw new ArgumentNullException(nameof(key));
				if (value == null)
					store.Remove(key);
				else
					store[key] = value;
			}
		}

		public override NSObject this[NSString key] { get => this[(NSObject)key]; set => this[(NSObject)key] = value; }

		public override NSObject this[string key] { get => this[new NSString(key)]; set => this[new NSString(key)] = value; }

		public void Add(NSObject key, NSObject value) => this[key] = value;

		public void SetValueForKey(NSObject value, NSObject key) => this[key] = value;

		public override void SetValueForKey(NSObject value, NSString key) => this[key] = value;

		public bool Remove(NSObject key) => store.Remove(key);


		public void Clear() => store.Clear();
	}

	[Register("NSMutableDictionary", true)]
	public class NSMutableDictionary<TKey, TValue> : NSMutableDictionary where TKey : NSObject where TValue : NSObject
	{
		public NSMutableDictionary() { }

		public NSMutableDictionary(NSDictionary other) : base(other) { }

		public TValue this[TKey key]
		{
			get => (TValue)base[key];
			set => base[key] = value;
		}

		public void Add(TKey key, TValue value) => base[key] = value;

		public bool TryGetValue(TKey key, out TValue value)
		{
			var found = store.TryGetValue(key, out var v);
			value = v as TValue;
			return found;
		}

		public new TKey[] Keys => store.Keys.Cast<TKey>().ToArray();

		public new TValue[] Values => store.Values.Cast<TValue>().ToArray();
	}

	[Register("NSArray", true)]
	public class NSArray : NSObject, IEnumerable<NSObject>
	{
		internal readonly List<NSObject> items;

		public NSArray() { items = new List<NSObject>(); }

		internal NSArray(IEnumerable<NSObject> objects) { items = objects.ToList(); }




		public nuint Count => (nuint)items.Count;

		public T GetItem<T>(nuint index) where T : NSObject => (T)items[(int)index];

		public NSObject this[nuint index] => items[(int)index];

		/// <summary>
		/// This ignores the handle and always gives an empty array, unlike Xamarin.iOS, which reads
		/// the items of the native array.
		/// </summary>
		public static T[] ArrayFromHandle<T>(IntPtr handle) where T : class => Array.Empty<T>();

		public IEnumerator<NSObject> GetEnumerator() => items.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
	}

	[Register("NSSet", true)]
	public class NSSet : NSObject, IEnumerable<NSObject>
	{
		internal readonly HashSet<NSObject> items;

		public NSSet() { items = new HashSet<NSObject>(); }

		public NSSet(params NSObject[] objs) { items = new HashSet<NSObject>(objs); }

		public nuint Count => (nuint)items.Count;

		/// <summary>One of the set's members, or null for an empty set.</summary>
		public NSObject AnyObject => items.FirstOrDefault();

		public bool Contains(NSObject obj) => items.Contains(obj);

		public T[] ToArray<T>() where T : NSObject => items.OfType<T>().ToArray();

		public IEnumerator<NSObject> GetEnumerator() => items.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
	}

	/// <summary>
	/// Archives the stand-in's value classes (NSString, NSNumber, NSData, NSDate, NSArray, NSDictionary) to
	/// bytes and reads them back; another class can't be archived and gives an error, as a class that does
	/// not adopt NSCoding does on the device.
	/// </summary>
	[Register("NSKeyedArchiver", true)]
	public class NSKeyedArchiver : NSCoder
	{
		/// <summary>
		/// The requiringSecureCoding flag is ignored here. The bytes are this stub's own tagged
		/// format rather than the keyed property list the platform writes, so only Unarchive can
		/// read them back.
		/// </summary>
		public static NSData ArchivedDataWithRootObject(NSObject obj, bool requiringSecureCoding, out NSError error)
		{
			try
			{
				using var ms = new MemoryStream();
				using (var w = new BinaryWriter(ms, Encoding.UTF8, true))
				{
					w.Write("NSKeyedArchive1");
					Write(w, obj);
				}
				error = null;
				return NSData.FromArray(ms.ToArray());
			}
			catch (NotSupportedException e)
			{
				error = new NSError(NSError.CocoaErrorDomain, 4866, e.Message);
				return null;
			}
		}

		public static NSData ArchivedDataWithRootObject(NSObject obj) => ArchivedDataWithRootObject(obj, false, out _);

		internal static NSObject Unarchive(NSData data)
		{
			using var r = new BinaryReader(data.AsStream(), Encoding.UTF8);
			if (r.ReadString() != "NSKeyedArchive1")
				throw new InvalidDataException("not an archive");
			return Read(r);
		}

		static void Write(BinaryWriter w, NSObject obj)
		{
			switch (obj)
			{
				case null: w.Write((byte)0); break;
				case NSString s: w.Write((byte)1); w.Write(s.ToString()); break;
				case NSNumber n: w.Write((byte)2); w.Write(n.DoubleValue); break;
				case NSData d: w.Write((byte)3); var b = d.ToArray(); w.Write(b.Length); w.Write(b); break;
				case NSDate t: w.Write((byte)4); w.Write(t.SecondsSinceReferenceDate); break;
				case NSArray a: w.Write((byte)5); w.Write(a.items.Count); foreach (var i in a.items) Write(w, i); break;
				case NSDictionary dict:
					w.Write((byte)6);
					w.Write(dict.store.Count);
					foreach (var kv in dict.store) { Write(w, kv.Key); Write(w, kv.Value); }
					break;
				default: throw new NotSupportedException($"{obj.GetType().Name} does not adopt NSCoding");
			}
		}

		static NSObject Read(BinaryReader r)
		{
			switch (r.ReadByte())
			{
				case 0: return null;
				case 1: return new NSString(r.ReadString());
				case 2: return new NSNumber(r.ReadDouble());
				case 3: return NSData.FromArray(r.ReadBytes(r.ReadInt32()));
				case 4: return NSDate.FromTimeIntervalSinceNow(r.ReadDouble() - NSDate.Now.SecondsSinceReferenceDate);
				case 5: { var n = r.ReadInt32(); var l = new List<NSObject>(); for (int i = 0; i < n; i++) l.Add(Read(r)); return new NSArray(l); }
				case 6:
					{
						var n = r.ReadInt32();
						var d = new NSMutableDictionary();
						for (int i = 0; i < n; i++) { var k = Read(r); d[k] = Read(r); }
						return d;
					}
				default: throw new InvalidDataException("unknown archive entry");
			}
		}
	}

	/// <summary>
	/// This is empty in this stub; the Xamarin.iOS class has the methods that read an archive back.
	/// </summary>
	[Register("NSKeyedUnarchiver", true)]
	public class NSKeyedUnarchiver : NSCoder
	{
	}
}
