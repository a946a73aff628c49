// Stands in for Xamarin.Forms.Platform.iOS's FormsApplicationDelegate: the app delegate that loads the
// Xamarin.Forms Application, starts it when launching finishes, and sends it sleep and resume as the app leaves
// and returns to the foreground.
using System;
using System.ComponentModel;
using Foundation;
using UIKit;

namespace Xamarin.Forms.Platform.iOS
{
	public class FormsApplicationDelegate : UIApplicationDelegate
	{
		Application application;
		bool isSuspended;

		public FormsApplicationDelegate() { }

		protected FormsApplicationDelegate(IntPtr handle) : base(handle) { }

		public override UIWindow Window { get; set; }

		/// <summary>Makes the application the current one; call it from FinishedLaunching before the base call.</summary>
		protected void LoadApplication(Application application)
		{
			if (application == null)
				throw new ArgumentNullException(nameof(application));
			Application.SetCurrentApplication(application);
			this.application = application;
			application.PropertyChanged += ApplicationOnPropertyChanged;
		}

		public override bool FinishedLaunching(UIApplication uiApplication, NSDictionary launchOptions)
		{
			if (application == null)
				throw new InvalidOperationException("You MUST invoke LoadApplication () before calling base.FinishedLaunching ()");
			Window = new UIWindow(UIScreen.MainScreen.Bounds);
			SetMainPage();
			application.SendStart();
			return true;
		}

		public override void OnActivated(UIApplication uiApplication)
		{
			if (application != null && isSuspended)
			{
				isSuspended = false;
				application.SendResume();
			}
		}

		public override async void OnResignActivation(UIApplication uiApplication)
		{
			if (application != null && !isSuspended)
			{
				isSuspended = true;
				await application.SendSleepAsync();
			}
		}

		public override void WillEnterForeground(UIApplication uiApplication)
		{
			if (application != null && isSuspended)
			{
				isSuspended = false;
				application.SendResume();
			}
		}

		public override void DidEnterBackground(UIApplication uiApplication) { }

		public override void WillTerminate(UIApplication uiApplication) { }

		public override bool OpenUrl(UIApplication app, NSUrl url, NSDictionary options)
		{
			if (application != null && url != null && Uri.TryCreate(url.AbsoluteString, UriKind.Absolute, out var uri))
			{
				application.SendOnAppLinkRequestReceived(uri);
				return true;
			}
			return false;
		}

		void ApplicationOnPropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			if (args.PropertyName == nameof(Application.MainPage))
				SetMainPage();
		}

		void SetMainPage()
		{
			// Sets a bare UIViewController that carries only the main page's title. Xamarin.Forms
			// instead makes the main page's own view controller the window's root.
			Window.RootViewController = new UIViewController { Title = application.MainPage?.Title };
			Window.MakeKeyAndVisible();
		}
	}
}
