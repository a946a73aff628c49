// Stands in for Xamarin.iOS's UIApplication and its delegate, UIScreen and UIDevice. UIApplication.Main is the
// start of the stand-in device: it creates the application and its delegate, runs FinishedLaunching, and then
// runs the main thread's loop through the device loop that a platform installs (DeviceLoop), or a plain one.
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using CoreGraphics;
using Foundation;
using ObjCRuntime;

namespace UIKit
{
	public delegate void UIOperationHandler(bool success);

	/// <summary>The options of UIApplication.OpenUrlAsync (none are read here).</summary>
	public class UIApplicationOpenUrlOptions
	{
		public UIApplicationOpenUrlOptions() { }
	}

	[Register("UIApplicationShortcutItem", true)]
	public class UIApplicationShortcutItem : NSObject
	{
		public UIApplicationShortcutItem(string type, string localizedTitle)
		{
			Type = type;
			LocalizedTitle = localizedTitle;
		}

		public string Type { get; }
		public string LocalizedTitle { get; }
		public NSDictionary UserInfo { get; set; }
	}

	[Register("UIApplicationDelegate", false)]
	[Model]
	public class UIApplicationDelegate : UIResponder
	{
		public UIApplicationDelegate() { }
		protected UIApplicationDelegate(NSObjectFlag t) { }
		protected internal UIApplicationDelegate(IntPtr handle) : base(handle) { }

		public virtual UIWindow Window { get; set; }

		public virtual bool WillFinishLaunching(UIApplication application, NSDictionary launchOptions) => true;
		public virtual bool FinishedLaunching(UIApplication application, NSDictionary launchOptions) => true;
		public virtual void OnActivated(UIApplication application) { }
		public virtual void OnResignActivation(UIApplication application) { }
		public virtual void DidEnterBackground(UIApplication application) { }
		public virtual void WillEnterForeground(UIApplication application) { }
		public virtual void WillTerminate(UIApplication application) { }
		public virtual bool OpenUrl(UIApplication app, NSUrl url, NSDictionary options) => false;
		public virtual void PerformActionForShortcutItem(UIApplication application, UIApplicationShortcutItem shortcutItem, UIOperationHandler completionHandler) => completionHandler?.Invoke(false);
		public virtual void RegisteredForRemoteNotifications(UIApplication application, NSData deviceToken) { }
		public virtual void FailedToRegisterForRemoteNotifications(UIApplication application, NSError error) { }
		public virtual void ReceivedRemoteNotification(UIApplication application, NSDictionary userInfo) { }
		public virtual void PerformFetch(UIApplication application, Action<UIBackgroundFetchResult> completionHandler) => completionHandler?.Invoke(UIBackgroundFetchResult.NoData);
		public virtual UIInterfaceOrientationMask GetSupportedInterfaceOrientations(UIApplication application, UIWindow forWindow) => UIInterfaceOrientationMask.AllButUpsideDown;
	}

	/// <summary>Posts to the main run loop: async continuations that start on the main thread come back to it, as with UIKit.</summary>
	public sealed class UIKitSynchronizationContext : SynchronizationContext
	{
		public override void Post(SendOrPostCallback d, object state) => NSRunLoop.Main.Enqueue(() => d(state));

		public override void Send(SendOrPostCallback d, object state) => NSRunLoop.Main.Invoke(() => d(state));

		public override SynchronizationContext CreateCopy() => this;
	}

	[Register("UIApplication", true)]
	public class UIApplication : UIResponder
	{
		static UIApplication shared;
		UIWindow keyWindow;
		readonly System.Collections.Generic.List<UIWindow> windows = new System.Collections.Generic.List<UIWindow>();

		public UIApplication() { }
		protected UIApplication(NSObjectFlag t) { }
		protected internal UIApplication(IntPtr handle) : base(handle) { }

		/// <summary>The application object made by Main (or a plain one when Main has not run).</summary>
		public static UIApplication SharedApplication => shared ??= new UIApplication();

		public virtual UIApplicationDelegate Delegate { get; set; }
		public virtual UIApplicationState ApplicationState { get; internal set; } = UIApplicationState.Inactive;
		public virtual nint ApplicationIconBadgeNumber { get; set; }
		public virtual UIWindow KeyWindow => keyWindow;
		public virtual UIWindow[] Windows => windows.ToArray();
		public virtual UIStatusBarStyle StatusBarStyle { get; set; }
		public virtual bool IsRegisteredForRemoteNotifications { get; private set; }

		readonly System.Collections.Generic.List<NSUrl> openedUrls = new System.Collections.Generic.List<NSUrl>();

		internal void SetKeyWindow(UIWindow window)
		{
			if (!windows.Contains(window))
				windows.Add(window);
			keyWindow = window;
		}

		public virtual void SendEvent(UIEvent uievent) { }

		public virtual void SetStatusBarStyle(UIStatusBarStyle statusBarStyle, bool animated) => StatusBarStyle = statusBarStyle;

		/// <summary>Records the URL, tells the device (OPEN and the URL) and says whether it is well formed; the stand-in has no other app to hand it to.</summary>
		public virtual bool OpenUrl(NSUrl url)
		{
			if (!CanOpenUrl(url))
				return false;
			openedUrls.Add(url);
			Shows?.Invoke("OPEN " + url.AbsoluteString);
			return true;
		}

		public virtual void OpenUrl(NSUrl url, NSDictionary options, Action<bool> completion) => completion?.Invoke(OpenUrl(url));

		public virtual System.Threading.Tasks.Task<bool> OpenUrlAsync(NSUrl url, UIApplicationOpenUrlOptions options) => System.Threading.Tasks.Task.FromResult(OpenUrl(url));

		/// <summary>A URL with a scheme (tel:, mailto:, https:, ...) can be opened.</summary>
		public virtual bool CanOpenUrl(NSUrl url) => !string.IsNullOrEmpty(url?.Scheme);

		/// <summary>
		/// What the device shows outside the app (a URL opened, the share sheet), as a line of text: the device loop
		/// prints it. A stand-in seam, as DeviceLoop is.
		/// </summary>
		public static Action<string> Shows { get; set; }


		/// <summary>The stand-in has no push service: registration fails, and the delegate is told so on the main thread.</summary>
		public virtual void RegisterForRemoteNotifications()
		{
			NSRunLoop.Main.Enqueue(() => Delegate?.FailedToRegisterForRemoteNotifications(this,
				new NSError(new NSString("NSCocoaErrorDomain"), 3010, "remote notifications are not supported here")));
		}


		public static readonly NSString OpenSettingsUrlString = new NSString("app-settings:");

		/// <summary>
		/// The device loop: what runs the main thread once the app has launched (reads the user's input, runs
		/// the main run loop, shows the screen). A UI platform sets it; without one, Main runs the main run loop
		/// until standard input reaches its end or reads "quit". A stand-in seam: the device has no such property.
		/// </summary>
		public static Action<UIApplication> DeviceLoop { get; set; }

		/// <summary>Ends the device loop (as the user closing the app would); the delegate then gets WillTerminate.</summary>
		public static void Terminate() => terminated = true;

		static volatile bool terminated;

		/// <summary>True once Terminate was called: the device loop ends.</summary>
		public static bool Terminated => terminated;

		public static void Main(string[] args) => Main(args, (string)null, null);

		public static void Main(string[] args, Type principalClass, Type delegateClass)
		{
			NSRunLoop.Main.BindToCurrentThread();
			SynchronizationContext.SetSynchronizationContext(new UIKitSynchronizationContext());

			var app = principalClass == null ? new UIApplication() : (UIApplication)Activator.CreateInstance(principalClass, true);
			shared = app;
			if (delegateClass != null)
				app.Delegate = (UIApplicationDelegate)Activator.CreateInstance(delegateClass, true);

			var options = new NSDictionary();
			if (app.Delegate != null)
			{
				app.Delegate.WillFinishLaunching(app, options);
				app.Delegate.FinishedLaunching(app, options);
			}
			app.ApplicationState = UIApplicationState.Active;
			app.Delegate?.OnActivated(app);

			var loop = DeviceLoop ?? PlainDeviceLoop;
			loop(app);

			app.Delegate?.OnResignActivation(app);
			app.ApplicationState = UIApplicationState.Background;
			app.Delegate?.DidEnterBackground(app);
			app.Delegate?.WillTerminate(app);
			NSRunLoop.Main.RunPending();
		}

		public static void Main(string[] args, string principalClassName, string delegateClassName) =>
			Main(args, FindClass(principalClassName), FindClass(delegateClassName));

		/// <summary>Finds the class registered (or named) so among the loaded assemblies.</summary>
		static Type FindClass(string name)
		{
			if (string.IsNullOrEmpty(name))
				return null;
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = asm.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
				foreach (var t in types)
					if (t.GetCustomAttribute<RegisterAttribute>(false)?.Name == name || t.Name == name)
						return t;
			}
			throw new InvalidOperationException($"Class '{name}' not found");
		}

		static void PlainDeviceLoop(UIApplication app)
		{
			var input = new Thread(() =>
			{
				string line;
				while ((line = Console.ReadLine()) != null && line.Trim() != "quit") { }
				Terminate();
				NSRunLoop.Main.WakeUp();
			}) { IsBackground = true, Name = "stdin" };
			input.Start();
			while (!Terminated)
			{
				NSRunLoop.Main.RunPending();
				NSRunLoop.Main.WaitForWork(TimeSpan.FromMilliseconds(250));
			}
		}
	}

	[Register("UIScreen", true)]
	public class UIScreen : NSObject
	{
		static readonly UIScreen main = new UIScreen();

		/// <summary>A phone screen of 390 by 844 points at scale 3.</summary>
		public static UIScreen MainScreen => main;

		public CGRect Bounds => new CGRect(0, 0, 390, 844);
		public CGRect NativeBounds => new CGRect(0, 0, 1170, 2532);
		public nfloat Scale => 3;
	}

	[Register("UIDevice", true)]
	public class UIDevice : NSObject
	{
		static readonly UIDevice current = new UIDevice();

		public static UIDevice CurrentDevice => current;

		public string SystemName => "iOS";
		public string SystemVersion => "16.0";
		public string Model => "iPhone";
		public string Name => "iPhone";
		public NSUuid IdentifierForVendor { get; } = new NSUuid();
		public UIUserInterfaceIdiom UserInterfaceIdiom => UIUserInterfaceIdiom.Phone;
		public UIDeviceOrientation Orientation => UIDeviceOrientation.Portrait;

		public bool CheckSystemVersion(int major, int minor)
		{
			var v = new Version(SystemVersion);
			return v.Major > major || (v.Major == major && v.Minor >= minor);
		}
	}

	public enum UIDeviceOrientation : long { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, FaceUp, FaceDown }

	public enum UIInterfaceOrientation : long { Unknown, Portrait, PortraitUpsideDown, LandscapeRight = 3, LandscapeLeft = 4 }
}

namespace Foundation
{
	[Register("NSUuid", true)]
	public class NSUuid : NSObject
	{
		readonly Guid value;

		public NSUuid() { value = Guid.NewGuid(); }
		public NSUuid(string str) { value = Guid.Parse(str); }

		public string AsString() => value.ToString().ToUpperInvariant();
		public override string Description => AsString();
	}
}
