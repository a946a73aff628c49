// Stands in for Xamarin.iOS's Foundation.NSObject, the base of every bound class: a plain managed object
// here, with the main-thread calls that post to the stand-in's main run loop (NSRunLoop.Main).
using System;
using System.Threading;
using ObjCRuntime;

namespace Foundation
{
	/// <summary>Marks the constructor that a subclass chains to when the native side makes the object.</summary>
	public sealed class NSObjectFlag
	{
		public static readonly NSObjectFlag Empty = null;

		NSObjectFlag() { }
	}

	[Register("NSObject", true)]
	public class NSObject : INativeObject, IDisposable, IEquatable<NSObject>
	{
		static long nextHandle;

		readonly IntPtr handle;

		public NSObject() { handle = new IntPtr(Interlocked.Increment(ref nextHandle)); }

		protected NSObject(NSObjectFlag x) : this() { }

		protected internal NSObject(IntPtr handle) { this.handle = handle == IntPtr.Zero ? new IntPtr(Interlocked.Increment(ref nextHandle)) : handle; }

		protected NSObject(IntPtr handle, bool alloced) : this(handle) { }

		/// <summary>A number unique to the object (there is no native peer).</summary>
		public virtual IntPtr Handle => handle;

		public bool IsDisposed { get; private set; }

		public virtual string Description => GetType().Name;

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) { IsDisposed = true; }

		/// <summary>Runs the action on the main thread, after what is queued there already.</summary>
		public void BeginInvokeOnMainThread(Action action) => NSRunLoop.Main.Enqueue(action);

		public static void BeginInvokeOnMainThread(Selector sel, NSObject obj) { }



		/// <summary>Sends a selector after a delay. The stand-in has no native methods behind selectors: it schedules nothing.</summary>
		public virtual void PerformSelector(Selector selector, NSObject withObject, double afterDelay) { }



		public virtual void SetValueForKey(NSObject value, NSString key) { }

		public static NSObject FromObject(object obj) => obj switch
		{
			null => null,
			NSObject o => o,
			string s => new NSString(s),
			bool b => NSNumber.FromBoolean(b),
			int i => NSNumber.FromInt32(i),
			long l => NSNumber.FromInt64(l),
			float f => NSNumber.FromFloat(f),
			double d => NSNumber.FromDouble(d),
			_ => new NSString(obj.ToString()),
		};

		public bool Equals(NSObject obj) => ReferenceEquals(this, obj) || (obj != null && IsEqual(obj));

		public override bool Equals(object obj) => obj is NSObject o && Equals(o);

		public override int GetHashCode() => base.GetHashCode();

		public virtual bool IsEqual(NSObject anObject) => ReferenceEquals(this, anObject);

		public override string ToString() => Description;
	}
}
