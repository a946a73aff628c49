// Stands in for Xamarin.iOS's UIKit view controllers (presentation really keeps the presented controller),
// alerts, the share sheet, document preview, gesture recognizers, accessibility, keyboard notifications and
// bezier paths. Nothing is drawn: a presented controller is recorded (the share sheet tells the device what it shares).
using System;
using System.Collections.Generic;
using CoreGraphics;
using Foundation;

namespace UIKit
{
	[Register("UIViewController", true)]
	public class UIViewController : UIResponder
	{
		UIView view;
		readonly List<UIViewController> children = new List<UIViewController>();

		public UIViewController() { }
		public UIViewController(string nibName, NSBundle bundle) { }
		public UIViewController(NSCoder coder) { }
		protected UIViewController(NSObjectFlag t) { }
		protected internal UIViewController(IntPtr handle) : base(handle) { }

		/// <summary>The root view, made (and ViewDidLoad called) on first use.</summary>
		public virtual UIView View
		{
			get
			{
				if (view == null)
				{
					LoadView();
					view ??= new UIView(UIScreen.MainScreen.Bounds);
					ViewDidLoad();
				}
				return view;
			}
			set => view = value;
		}

		public bool IsViewLoaded => view != null;
		public virtual string Title { get; set; }
		public virtual UIViewController PresentedViewController { get; private set; }
		public virtual UIViewController PresentingViewController { get; private set; }
		public virtual UIViewController ParentViewController { get; private set; }
		public virtual UINavigationController NavigationController => ParentViewController as UINavigationController ?? ParentViewController?.NavigationController;
		public virtual UITabBarController TabBarController => ParentViewController as UITabBarController ?? ParentViewController?.TabBarController;
		public virtual UINavigationItem NavigationItem { get; } = new UINavigationItem();
		public virtual UITabBarItem TabBarItem { get; set; } = new UITabBarItem();
		public virtual UIModalPresentationStyle ModalPresentationStyle { get; set; }
		public virtual UIInterfaceOrientationMask GetSupportedInterfaceOrientations() => UIInterfaceOrientationMask.AllButUpsideDown;

		public virtual void LoadView() { }
		public virtual void ViewDidLoad() { }
		public virtual void ViewWillAppear(bool animated) { }
		public virtual void ViewDidAppear(bool animated) { }
		public virtual void ViewWillDisappear(bool animated) { }
		public virtual void ViewDidDisappear(bool animated) { }
		public virtual void ViewDidLayoutSubviews() { }

		public virtual void AddChildViewController(UIViewController childController)
		{
			children.Add(childController);
			childController.ParentViewController = this;
		}

		public virtual void RemoveFromParentViewController()
		{
			ParentViewController?.children.Remove(this);
			ParentViewController = null;
		}

		/// <summary>Presents a controller over this one: it is kept as PresentedViewController until dismissed.</summary>
		public virtual void PresentViewController(UIViewController viewControllerToPresent, bool animated, Action completionHandler)
		{
			PresentedViewController = viewControllerToPresent;
			viewControllerToPresent.PresentingViewController = this;
			// This stub does not load the presented controller's view first, so ViewDidLoad may
			// not have run yet. UIKit loads the view before it makes the appearance calls.
			viewControllerToPresent.ViewWillAppear(animated);
			viewControllerToPresent.ViewDidAppear(animated);
			// Here the appearance calls and the completion run at once, on the calling thread.
			// UIKit runs them after the transition, animated when asked.
			completionHandler?.Invoke();
		}

		public virtual System.Threading.Tasks.Task PresentViewControllerAsync(UIViewController viewControllerToPresent, bool animated)
		{
			PresentViewController(viewControllerToPresent, animated, null);
			return System.Threading.Tasks.Task.CompletedTask;
		}

		/// <summary>A phone presents no popover: null, as on an iPhone.</summary>
		public virtual UIPopoverPresentationController PopoverPresentationController => null;

		public virtual void DismissViewController(bool animated, Action completionHandler)
		{
			// With nothing presented and no presenter, this stub still sends ViewWillDisappear and
			// ViewDidDisappear to this controller. UIKit does nothing in that case.
			var target = PresentedViewController ?? this;
			var presenter = target.PresentingViewController;
			target.ViewWillDisappear(animated);
			target.ViewDidDisappear(animated);
			if (presenter != null)
			{
				presenter.PresentedViewController = null;
				target.PresentingViewController = null;
			}
			completionHandler?.Invoke();
		}
	}

	public enum UIModalPresentationStyle : long { FullScreen, PageSheet, FormSheet, CurrentContext, Custom, OverFullScreen, OverCurrentContext, Popover, None = -1, Automatic = -2 }

	[Register("UINavigationItem", true)]
	public class UINavigationItem : NSObject
	{
		public virtual string Title { get; set; }
	}

	[Register("UINavigationController", true)]
	public class UINavigationController : UIViewController
	{
		readonly List<UIViewController> stack = new List<UIViewController>();

		public UINavigationController() { }
		public UINavigationController(UIViewController rootViewController) { PushViewController(rootViewController, false); }

		public virtual UIViewController[] ViewControllers => stack.ToArray();
		public virtual UIViewController TopViewController => stack.Count == 0 ? null : stack[stack.Count - 1];
		public virtual UINavigationBar NavigationBar { get; } = new UINavigationBar();
		public virtual UIGestureRecognizer InteractivePopGestureRecognizer { get; } = new UIGestureRecognizer();
		public virtual bool NavigationBarHidden { get; set; }

		public virtual void PushViewController(UIViewController viewController, bool animated)
		{
			stack.Add(viewController);
			AddChildViewController(viewController);
		}

		public virtual UIViewController PopViewController(bool animated)
		{
			if (stack.Count <= 1)
				return null;
			var top = TopViewController;
			stack.RemoveAt(stack.Count - 1);
			top.RemoveFromParentViewController();
			return top;
		}

	}

	[Register("UITabBarController", true)]
	public class UITabBarController : UIViewController
	{
		UIViewController[] viewControllers = Array.Empty<UIViewController>();

		public UITabBarController() { }

		public virtual UITabBar TabBar { get; } = new UITabBar();
		public virtual nint SelectedIndex { get; set; }
		public virtual UIViewController SelectedViewController { get => SelectedIndex < viewControllers.Length ? viewControllers[SelectedIndex] : null; set => SelectedIndex = Array.IndexOf(viewControllers, value); }

		public virtual UIViewController[] ViewControllers
		{
			get => viewControllers;
			set
			{
				// This stub does not remove the previous controllers as children. UIKit removes
				// them when the list is replaced.
				viewControllers = value ?? Array.Empty<UIViewController>();
				foreach (var vc in viewControllers)
					AddChildViewController(vc);
				TabBar.Items = Array.ConvertAll(viewControllers, vc => vc.TabBarItem);
			}
		}
	}

	[Register("UIAlertAction", true)]
	public class UIAlertAction : NSObject
	{
		UIAlertAction(string title, UIAlertActionStyle style, Action<UIAlertAction> handler)
		{
			Title = title;
			Style = style;
			Handler = handler;
		}

		public static UIAlertAction Create(string title, UIAlertActionStyle style, Action<UIAlertAction> handler) => new UIAlertAction(title, style, handler);

		public string Title { get; }
		public UIAlertActionStyle Style { get; }
		public bool Enabled { get; set; } = true;
		internal Action<UIAlertAction> Handler { get; }
	}

	[Register("UIAlertController", true)]
	public class UIAlertController : UIViewController
	{
		readonly List<UIAlertAction> actions = new List<UIAlertAction>();

		public static UIAlertController Create(string title, string message, UIAlertControllerStyle preferredStyle) =>
			new UIAlertController { Title = title, Message = message, PreferredStyle = preferredStyle };

		public string Message { get; set; }
		public UIAlertControllerStyle PreferredStyle { get; private set; }
		public UIAlertAction[] Actions => actions.ToArray();

		public void AddAction(UIAlertAction action) => actions.Add(action);

		/// <summary>Chooses an action, as the user's tap does: the alert is dismissed and the action's handler runs.</summary>
		public void Choose(UIAlertAction action)
		{
			DismissViewController(false, null);
			action.Handler?.Invoke(action);
		}
	}

	/// <summary>A source of an item to share: the share sheet asks it for the item, subject and link metadata.</summary>
	[Register("UIActivityItemSource", false)]
	[Model]
	public abstract class UIActivityItemSource : NSObject
	{
		public abstract NSObject GetPlaceholderData(UIActivityViewController activityViewController);
		public abstract NSObject GetItemForActivity(UIActivityViewController activityViewController, NSString activityType);
		public virtual LinkPresentation.LPLinkMetadata GetLinkMetadata(UIActivityViewController activityViewController) => null;
	}

	[Register("UIActivityViewController", true)]
	public class UIActivityViewController : UIViewController
	{
		public UIActivityViewController(NSObject[] activityItems, UIActivity[] applicationActivities)
		{
			ActivityItems = activityItems;
			ApplicationActivities = applicationActivities;
		}

		public NSObject[] ActivityItems { get; }
		public UIActivity[] ApplicationActivities { get; }
		public virtual UIActivityViewControllerCompletion CompletionWithItemsHandler { get; set; }

		/// <summary>The share sheet shown: the device is told what is shared (SHARE and the items), the sharing completes and the sheet closes.</summary>
		public override void ViewDidAppear(bool animated)
		{
			var items = Array.ConvertAll(ActivityItems ?? Array.Empty<NSObject>(), item => (item is UIActivityItemSource source ? source.GetItemForActivity(this, null) : item)?.ToString());
			UIApplication.Shows?.Invoke("SHARE " + string.Join(" ", items));
			// This stub reports the sharing as completed, with no activity type, as soon as the
			// sheet appears. On a device this waits for the user to choose or cancel.
			CompletionWithItemsHandler?.Invoke(null, true, null, null);
			DismissViewController(false, null);
		}
	}

	public delegate void UIActivityViewControllerCompletion(NSString activityType, bool completed, NSExtensionItem[] returnedItems, NSError error);

	[Register("UIPopoverPresentationController", true)]
	public class UIPopoverPresentationController : NSObject
	{
		public virtual UIView SourceView { get; set; }
		public virtual CGRect SourceRect { get; set; }
	}

	[Register("UIActivity", true)]
	public class UIActivity : NSObject { }

	[Register("UIDocumentInteractionControllerDelegate", false)]
	[Model]
	public class UIDocumentInteractionControllerDelegate : NSObject
	{
		public virtual UIViewController ViewControllerForPreview(UIDocumentInteractionController controller) => null;
		public virtual void DidEndPreview(UIDocumentInteractionController controller) { }
		public virtual void WillBeginPreview(UIDocumentInteractionController controller) { }
	}

	[Register("UIDocumentInteractionController", true)]
	public class UIDocumentInteractionController : NSObject
	{
		public UIDocumentInteractionController() { }

		public static UIDocumentInteractionController FromUrl(NSUrl url) => new UIDocumentInteractionController { Url = url };

		public NSUrl Url { get; set; }
		public string Name { get; set; }
		public UIDocumentInteractionControllerDelegate Delegate { get; set; }

		/// <summary>Shows the preview: the delegate is asked for its controller and told the preview began; the stand-in shows nothing.</summary>
		public bool PresentPreview(bool animated)
		{
			if (Delegate?.ViewControllerForPreview(this) == null)
				return false;
			// This stub never calls DidEndPreview. UIKit calls it when the user closes the
			// preview.
			Delegate.WillBeginPreview(this);
			return true;
		}

	}

	[Register("UIGestureRecognizer", true)]
	public class UIGestureRecognizer : NSObject
	{
		readonly List<Action> handlers = new List<Action>();

		public UIGestureRecognizer() { }
		public UIGestureRecognizer(Action action) { handlers.Add(action); }
		/// <summary>
		/// The target and selector are ignored, so SendRecognized calls nothing for this
		/// recognizer. UIKit sends the action to the target.
		/// </summary>
		public UIGestureRecognizer(NSObject target, ObjCRuntime.Selector action) { }

		public virtual UIView View { get; internal set; }
		public virtual bool Enabled { get; set; } = true;
		public virtual bool CancelsTouchesInView { get; set; } = true;
		public virtual UIGestureRecognizerState State { get; set; }

		public virtual void TouchesBegan(NSSet touches, UIEvent evt) { }
		public virtual void TouchesMoved(NSSet touches, UIEvent evt) { }
		public virtual void TouchesEnded(NSSet touches, UIEvent evt) { }
		public virtual void TouchesCancelled(NSSet touches, UIEvent evt) { }
		public virtual void Reset() { }
		/// <summary>
		/// Always the empty point in this stub. UIKit gives the touch's location in the given
		/// view's coordinates.
		/// </summary>
		public virtual CGPoint LocationInView(UIView view) => CGPoint.Empty;

		protected void AddHandler(Action action) => handlers.Add(action);

		/// <summary>Recognizes the gesture in the given state, calling its handlers, as a touch does on the device.</summary>
		public void SendRecognized(UIGestureRecognizerState state = UIGestureRecognizerState.Recognized)
		{
			if (!Enabled)
				return;
			State = state;
			foreach (var h in handlers.ToArray())
				h();
		}
	}

	[Register("UITapGestureRecognizer", true)]
	public class UITapGestureRecognizer : UIGestureRecognizer
	{
		public UITapGestureRecognizer() { }
		public UITapGestureRecognizer(Action action) : base(action) { }
		public UITapGestureRecognizer(Action<UITapGestureRecognizer> action) { AddHandler(() => action(this)); }

		public virtual nuint NumberOfTapsRequired { get; set; } = 1;
	}

	[Register("UILongPressGestureRecognizer", true)]
	public class UILongPressGestureRecognizer : UIGestureRecognizer
	{
		public UILongPressGestureRecognizer() { }
		public UILongPressGestureRecognizer(Action action) : base(action) { }
		public UILongPressGestureRecognizer(Action<UILongPressGestureRecognizer> action) { AddHandler(() => action(this)); }

	}

	/// <summary>Accessibility state: VoiceOver is off here; posted notifications are kept in order for whoever reads them.</summary>
	public static class UIAccessibility
	{
		public static readonly NSString VoiceOverStatusChanged = new NSString("UIAccessibilityVoiceOverStatusDidChangeNotification");

		public static bool IsVoiceOverRunning => false;



		public static List<(UIAccessibilityPostNotification Kind, NSObject Argument)> Posted { get; } = new List<(UIAccessibilityPostNotification, NSObject)>();

		public static void PostNotification(UIAccessibilityPostNotification notification, NSObject argument)
		{
			lock (Posted)
				Posted.Add((notification, argument));
		}
	}

	/// <summary>The keyboard's frame notifications. There is no on-screen keyboard here: observers are added but never told.</summary>
	public static class UIKeyboard
	{
		public static readonly NSString WillShowNotification = new NSString("UIKeyboardWillShowNotification");
		public static readonly NSString DidShowNotification = new NSString("UIKeyboardDidShowNotification");
		public static readonly NSString WillHideNotification = new NSString("UIKeyboardWillHideNotification");
		public static readonly NSString DidHideNotification = new NSString("UIKeyboardDidHideNotification");
		public static readonly NSString FrameEndUserInfoKey = new NSString("UIKeyboardFrameEndUserInfoKey");

		public static class Notifications
		{
			static NSObject Observe(NSString name, EventHandler<UIKeyboardEventArgs> handler) =>
				NSNotificationCenter.DefaultCenter.AddObserver(name, n => handler(null, new UIKeyboardEventArgs(n)));

			public static NSObject ObserveWillShow(EventHandler<UIKeyboardEventArgs> handler) => Observe(WillShowNotification, handler);
			public static NSObject ObserveDidShow(EventHandler<UIKeyboardEventArgs> handler) => Observe(DidShowNotification, handler);
			public static NSObject ObserveWillHide(EventHandler<UIKeyboardEventArgs> handler) => Observe(WillHideNotification, handler);
			public static NSObject ObserveDidHide(EventHandler<UIKeyboardEventArgs> handler) => Observe(DidHideNotification, handler);
		}
	}

	public class UIKeyboardEventArgs : EventArgs
	{
		public UIKeyboardEventArgs(NSNotification notification) { Notification = notification; }

		public NSNotification Notification { get; }

		/// <summary>The keyboard's end frame, from the notification's user info (a CGRect boxed in NSValue); empty if absent.</summary>
		public CGRect FrameEnd => Notification?.UserInfo?[UIKeyboard.FrameEndUserInfoKey] is NSValue v ? v.CGRectValue : CGRect.Empty;
		/// <summary>
		/// A fixed duration in this stub. On a device it is read from the notification's user info.
		/// </summary>
		public double AnimationDuration => 0.25;
	}

	[Register("UIBezierPath", true)]
	public class UIBezierPath : NSObject
	{
		UIBezierPath(CGPath path) { CGPath = path; }

		public CGPath CGPath { get; }


		public static UIBezierPath FromRoundedRect(CGRect rect, nfloat cornerRadius) => new UIBezierPath(new CGPath(rect, cornerRadius));

	}
}

namespace Foundation
{
	/// <summary>Boxes a geometry value (a rectangle, point or size) as an object.</summary>
	[Register("NSValue", true)]
	public class NSValue : NSObject
	{
		object value;


		/// <summary>
		/// Nothing assigns value, so this is always CGRect.Empty here, and so is FrameEnd. A real
		/// NSValue returns the rectangle it boxes.
		/// </summary>
		public CoreGraphics.CGRect CGRectValue => value is CoreGraphics.CGRect r ? r : CoreGraphics.CGRect.Empty;
	}
}
