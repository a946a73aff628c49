// Stands in for Xamarin.iOS's NSRunLoop, NSTimer and NSThread: one main run loop, on the thread that called
// UIApplication.Main, that runs the actions posted to the main thread in order and fires the scheduled timers
// when they fall due. The device loop (UIApplication.Main) drives it with RunPending and WaitForWork.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using ObjCRuntime;

namespace Foundation
{
	[Register("NSRunLoop", true)]
	public class NSRunLoop : NSObject
	{
		public static readonly NSString NSDefaultRunLoopMode = new NSString("kCFRunLoopDefaultMode");

		static readonly NSRunLoop main = new NSRunLoop();

		readonly object gate = new object();
		readonly Queue<Action> queue = new Queue<Action>();
		readonly List<NSTimer> timers = new List<NSTimer>();
		readonly Stopwatch clock = Stopwatch.StartNew();
		Thread thread;

		NSRunLoop() { }

		/// <summary>The main thread's run loop.</summary>
		public static NSRunLoop Main => main;

		/// <summary>The stand-in has one run loop, the main one.</summary>
		public static NSRunLoop Current => main;

		/// <summary>The thread that runs this loop (the one that called UIApplication.Main), or null before that.</summary>
		internal Thread Thread => thread;

		internal void BindToCurrentThread() => thread = Thread.CurrentThread;

		internal bool IsMainThread => thread == null || thread == Thread.CurrentThread;

		internal double Now => clock.Elapsed.TotalSeconds;

		internal void Enqueue(Action action)
		{
			if (action == null)
				throw new ArgumentNullException(nameof(action));
			lock (gate)
			{
				queue.Enqueue(action);
				Monitor.PulseAll(gate);
			}
		}

		internal void Invoke(Action action)
		{
			if (IsMainThread)
			{
				action();
				return;
			}
			Exception error = null;
			using var done = new ManualResetEventSlim();
			Enqueue(() =>
			{
				try { action(); }
				catch (Exception e) { error = e; }
				finally { done.Set(); }
			});
			done.Wait();
			if (error != null)
				throw error;
		}

		public void AddTimer(NSTimer timer, NSString forMode)
		{
			lock (gate)
			{
				if (!timers.Contains(timer))
					timers.Add(timer);
				Monitor.PulseAll(gate);
			}
		}

		public void AddTimer(NSTimer timer, NSRunLoopMode forMode) => AddTimer(timer, NSDefaultRunLoopMode);

		/// <summary>True while an action is queued or a timer is due.</summary>
		public bool HasPendingWork
		{
			get
			{
				lock (gate)
					return queue.Count > 0 || NextDueLocked() <= Now;
			}
		}

		/// <summary>
		/// Runs what is queued for the main thread now (and what those actions queue in turn) and the timers that
		/// are due; returns how many actions and timer firings ran. An exception that escapes one is reported to
		/// ObjCRuntime.Runtime.MarshalManagedException, and thrown on when nothing handles it, as on the device.
		/// </summary>
		public int RunPending()
		{
			int ran = 0;
			while (true)
			{
				Action next = null;
				NSTimer timer = null;
				lock (gate)
				{
					if (queue.Count > 0)
						next = queue.Dequeue();
					else
					{
						var now = Now;
						foreach (var t in timers)
							if (t.IsValid && t.FireAt <= now && (timer == null || t.FireAt < timer.FireAt))
								timer = t;
						timers.RemoveAll(t => !t.IsValid);
						if (timer == null)
							return ran;
						if (timer.Repeats)
							timer.FireAt = now + Math.Max(timer.TimeInterval, 0.001);
						else
						{
							timers.Remove(timer);
							timer.Invalidate();
						}
					}
				}
				ran++;
				Run(next ?? (() => timer.Fire()));
			}
		}

		static void Run(Action action)
		{
			try
			{
				action();
			}
			catch (Exception e)
			{
				if (!Runtime.OnMarshalManagedException(e))
					throw;
			}
		}

		/// <summary>Waits until something is queued, a timer falls due, or the time is up; true if work is pending.</summary>
		public bool WaitForWork(TimeSpan timeout)
		{
			var until = Now + timeout.TotalSeconds;
			lock (gate)
			{
				while (true)
				{
					if (queue.Count > 0)
						return true;
					var now = Now;
					var due = NextDueLocked();
					if (due <= now)
						return true;
					if (now >= until)
						return false;
					var wait = Math.Min(until, due) - now;
					Monitor.Wait(gate, TimeSpan.FromSeconds(Math.Min(wait, 3600)));
				}
			}
		}

		/// <summary>Wakes a thread that waits in WaitForWork (for example when input arrives).</summary>
		public void WakeUp()
		{
			lock (gate)
				Monitor.PulseAll(gate);
		}

		double NextDueLocked()
		{
			double due = double.MaxValue;
			foreach (var t in timers)
				if (t.IsValid && t.FireAt < due)
					due = t.FireAt;
			return due;
		}
	}

	public enum NSRunLoopMode { Default, Common, ConnectionReply, ModalPanel, EventTracking, UITracking, Other }

	/// <summary>A timer of the main run loop: fires its action when due, once or repeatedly, until invalidated.</summary>
	[Register("NSTimer", true)]
	public class NSTimer : NSObject
	{
		readonly Action<NSTimer> action;

		NSTimer(double seconds, bool repeats, Action<NSTimer> action)
		{
			this.action = action ?? throw new ArgumentNullException(nameof(action));
			TimeInterval = seconds;
			Repeats = repeats;
			IsValid = true;
			FireAt = NSRunLoop.Main.Now + Math.Max(seconds, 0);
		}

		internal double FireAt { get; set; }

		public double TimeInterval { get; }

		internal bool Repeats { get; }

		public bool IsValid { get; private set; }

		public static NSTimer CreateTimer(TimeSpan when, Action<NSTimer> action) => new NSTimer(when.TotalSeconds, false, action);

		public static NSTimer CreateTimer(double seconds, Action<NSTimer> action) => new NSTimer(seconds, false, action);

		public static NSTimer CreateRepeatingTimer(TimeSpan when, Action<NSTimer> action) => new NSTimer(when.TotalSeconds, true, action);

		public static NSTimer CreateRepeatingTimer(double seconds, Action<NSTimer> action) => new NSTimer(seconds, true, action);

		public static NSTimer CreateScheduledTimer(TimeSpan when, Action<NSTimer> action) => Schedule(new NSTimer(when.TotalSeconds, false, action));

		public static NSTimer CreateScheduledTimer(double seconds, Action<NSTimer> action) => Schedule(new NSTimer(seconds, false, action));

		public static NSTimer CreateScheduledTimer(double seconds, bool repeats, Action<NSTimer> action) => Schedule(new NSTimer(seconds, repeats, action));

		public static NSTimer CreateRepeatingScheduledTimer(TimeSpan when, Action<NSTimer> action) => Schedule(new NSTimer(when.TotalSeconds, true, action));

		public static NSTimer CreateRepeatingScheduledTimer(double seconds, Action<NSTimer> action) => Schedule(new NSTimer(seconds, true, action));

		static NSTimer Schedule(NSTimer timer)
		{
			NSRunLoop.Main.AddTimer(timer, NSRunLoop.NSDefaultRunLoopMode);
			return timer;
		}

		public void Fire()
		{
			if (IsValid)
				action(this);
		}

		public void Invalidate() => IsValid = false;

		protected override void Dispose(bool disposing)
		{
			Invalidate();
			base.Dispose(disposing);
		}
	}

	[Register("NSThread", true)]
	public class NSThread : NSObject
	{
		readonly Thread thread;

		NSThread(Thread thread) { this.thread = thread; }

		public static NSThread Current => new NSThread(Thread.CurrentThread);

		public static NSThread MainThread => new NSThread(NSRunLoop.Main.Thread ?? Thread.CurrentThread);

		/// <summary>True on the thread that runs the main run loop.</summary>
		public static bool IsMain => NSRunLoop.Main.IsMainThread;

		public bool IsMainThread => thread == (NSRunLoop.Main.Thread ?? thread);

	}
}
