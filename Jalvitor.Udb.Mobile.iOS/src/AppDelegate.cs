/*
 * Starts and hosts the iOS app and answers the system's callbacks. FinishedLaunching runs in a
 * fixed order: exception handlers, Forms, platform hooks, the notification delegate, then the
 * container with platform and back-end client services, and finally the Forms App. Later callbacks
 * (shortcut items, opened URLs, push registration and arriving notifications) resolve their
 * services through ViewModelLocator, so they rely on that start having run. The static
 * appDelegateInstance, set at launch, is what the platform services use to reach the main thread.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Authentication;
using Jalvitor.Udb.Mobile.Core.Models.Push;
using Jalvitor.Udb.Mobile.Core.Models.Requests;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Jalvitor.Integration.MobilePush.MarketingCloud.Abstractions;
using Calnezo.Integration.Misnap.iOS;
using Jalvitor.Udb.Mobile.iOS.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.iOS.Services;
using Jalvitor.Udb.Mobile.iOS.Utilities.DependencyServices;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Elrilia.Login.Client.Services;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.FinancialPortal.Client.Services.Implementation;
using Foundation;
using UIKit;
using UserNotifications;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.iOS
{
	public sealed class Application
	{
		static void Main(string[] args)
		{
			// UIKit runs the app loop with AppDelegate as the delegate class; this call does not
			// return while the app runs.
			UIApplication.Main(args, null, typeof(AppDelegate));
		}
	}

	[Register("AppDelegate")]
	public sealed partial class AppDelegate : FormsMiSnapApplicationDelegate, IUNUserNotificationCenterDelegate
	{
		/// <summary>
		/// Set first thing in FinishedLaunching; the platform services call BeginInvokeOnMainThread
		/// on it, so they work only after launch has run.
		/// </summary>
		public static AppDelegate appDelegateInstance { get; private set; }

		public DeviceOrientationEnum deviceOrientationEnum;

		private bool darkStatusBarTint;

		private LoaderGifView loaderGif;

		/// <summary>
		/// Made on first use and kept, so the support-zone action shows and hides the same instance
		/// each time.
		/// </summary>
		private LoaderGifView LoaderGif => loaderGif ??= new LoaderGifView();

		/// <summary>
		/// The orientations the app allows; the device orientation service sets it.
		/// </summary>
		public DeviceOrientationEnum Orientations
		{
			set => deviceOrientationEnum = value;
		}

		/// <summary>
		/// The start: the Forms platform, the handlers, the app's container with the platform and
		/// back-end client services, then the app itself.
		/// </summary>
		public sealed override bool FinishedLaunching(UIApplication app, NSDictionary options)
		{
			// Set before anything else so that services resolved later in launch can already reach
			// the main thread through it.
			appDelegateInstance = this;

			// Hooked up before Forms and the container start, so failures in the rest of launch
			// already reach the error handlers.
			RegisterExceptionHandlers();

			// Must come before any Xamarin.Forms use below, including the DependencyService calls
			// and building the App.
			Forms.Init();

			// True only when the main screen is exactly 568 points tall; any other height gives
			// false.
			AppConstants.IsSE = UIScreen.MainScreen.Bounds.Height == 568;

			ValidateAutomationSupport();

			RegisterPlatformServices();

			// Makes this class the one that receives foreground notifications, through
			// WillPresentNotification.
			UNUserNotificationCenter.Current.Delegate = this;

			var container = AppContainer.Create();

			// The locator gets the container before the services are registered; the later
			// callbacks resolve from the locator.
			ViewModelLocator.Initialize(container);

			// IErrorService and IMainThreadService, resolved just below, are not among the
			// services registered here.
			RegisterServices(container);

			// The app's files that fetch these from Xamarin.Forms' DependencyService get the container's.
			DependencyService.RegisterSingleton(container.Resolve<IErrorService>());
			DependencyService.RegisterSingleton(container.Resolve<IMainThreadService>());

			CheckStatusBar();

			// Follows every registration, so the App and its pages can resolve any of the services
			// above.
			LoadApplication(new App(container));

			// The base call comes last, and its result is what launch returns.
			return base.FinishedLaunching(app, options);
		}

		public sealed override bool OpenUrl(UIApplication app, NSUrl url, NSDictionary options)
		{
			// Every URL handed to the app becomes an app-link event, and the method reports it
			// handled by returning true.
			SendOnAppLinkRequestReceived(url);

			return true;
		}

		/// <summary>
		/// The platform services the app resolves, and the back end's client services on the
		/// environments (and the address) that the environments service chose.
		/// </summary>
		private static void RegisterServices(IAppContainer container)
		{
			// Each interface is registered to one shared instance of its iOS class.
			container.RegisterSingleton<IAccessibilityService, AccessibilityService>();
			container.RegisterSingleton<IClientHandlerNativeService, ClientHandlerNativeService>();
			container.RegisterSingleton<IDeviceCorruptedService, DeviceCorruptedService>();
			container.RegisterSingleton<IDeviceOrientationService, DeviceOrientationService>();
			container.RegisterSingleton<IForceUpgradeFromStore, ForceUpgradeFromStoreService>();
			container.RegisterSingleton<IHandleDocuments, HandleDocuments>();
			container.RegisterSingleton<IImageCompressionService, ImageCompressionService>();
			container.RegisterSingleton<IKeyboardService, KeyboardService>();
			container.RegisterSingleton<IPhoneService, PhoneService>();
			container.RegisterSingleton<ISettingsService, SettingsService>();
			container.RegisterSingleton<IShareComponent, ShareComponent>();
			container.RegisterSingleton<IStatusBarService, StatusBarService>();
			container.RegisterSingleton<IBiometricAuthentication, BiometricAuthentication>();
			container.RegisterSingleton<IKeyboardDismiss, KeyboardDismiss>();
			container.RegisterSingleton<IPushNotifications, PushNotifications>();
			container.RegisterSingleton<IUniversalTouch, UniversalTouch>();
			container.RegisterSingleton<ISalesforceSdkManagerCoordinator, SalesforceSdkManagerCoordinator>();
			container.RegisterSingleton<Jalvitor.Integration.TalvoNix.DependencyServices.ITalvoNix, Jalvitor.Integration.TalvoNix.iOS.DependencyServices.TalvoNixImplementation>();
			container.RegisterSingleton<Calnezo.Integration.CAMobileLibraries.DependencyServices.ICAMobileLibraries, Calnezo.Integration.CARiskMinder.iOS.DependencyServices.CAMobileLibraries>();
			container.RegisterSingleton<IFingerPrintService, Jalvitor.Udb.Mobile.Services.General.FingerPrintService>();
			container.RegisterSingleton<Jalvitor.Udb.Mobile.Utilities.DependencyServices.IMiSnapService, Jalvitor.Udb.Mobile.Services.General.MiSnapService>();

			// This single instance decides every client's environment and the back-end address
			// below; the same object is registered so readers of IEnvironmentsService see the same
			// choice.
			var environments = new EnvironmentsService();
			container.RegisterSingleton<IEnvironmentsService>(() => environments);

			var udb = new UdbManagerService();
			// The address is written under the chosen environment's key and SetEnvironment then
			// selects that key, so the client talks to BackendAddress whatever environment value
			// was chosen.
			udb.Services.EnvironmentUrls[environments.UdbClientEnvironment] = environments.BackendAddress;
			udb.SetEnvironment(environments.UdbClientEnvironment);
			container.RegisterSingleton<IUdbManagerService>(() => udb);

			var enrollSettings = new EnrollClientSettings();
			// Both the chosen environment and Sandbox map to the same address, so either key gives
			// BackendAddress.
			enrollSettings.EnvironmentUrls[environments.EnrollClientEnvironment] = environments.BackendAddress;
			// The enroll manager makes its client only in the sandbox environment, which the back end's address serves.
			enrollSettings.EnvironmentUrls[Jalvitor.Udb.Client.Enums.EnrollClientEnvironment.Sandbox] = environments.BackendAddress;
			var enroll = new EnrollManagerService(enrollSettings);
			enroll.SetEnvironment(Jalvitor.Udb.Client.Enums.EnrollClientEnvironment.Sandbox);
			container.RegisterSingleton<IEnrollManagerService>(() => enroll);

			var login = new LoginManagerService();
			// Same pattern as the first client: address under the chosen key, then that key is
			// selected.
			login.EnvironmentUrls[environments.LoginClientEnvironment] = environments.BackendAddress;
			login.SetEnvironment(environments.LoginClientEnvironment);
			container.RegisterSingleton<ILoginManagerService>(() => login);

			// Unlike the other clients, no address is written for this one; only its environment
			// is set.
			var portal = new BrivodorManagerService();
			portal.SetEnvironment(environments.BrivodorClientEnvironment);
			container.RegisterSingleton<IBrivodorManagerService>(() => portal);
		}

		public void RegisterExceptionHandlers()
		{
			// Managed exceptions crossing into native code and native exceptions crossing into
			// managed code are both routed to the helper.
			ObjCRuntime.Runtime.MarshalManagedException += ExceptionHandlingHelper.Runtime_MarshalManagedException;

			ObjCRuntime.Runtime.MarshalObjectiveCException += ExceptionHandlingHelper.Runtime_MarshalObjectiveCException;

			// First-chance events fire for every thrown exception, caught or not; the handler
			// given here has no body.
			AppDomain.CurrentDomain.FirstChanceException += ExceptionHandlingHelper.CurrentDomain_FirstChanceException;

			AppDomain.CurrentDomain.UnhandledException += ExceptionHandlingHelper.CurrentDomain_UnhandledException;

			// Faulted tasks that nobody observed are reported when the task is collected.
			System.Threading.Tasks.TaskScheduler.UnobservedTaskException += ExceptionHandlingHelper.TaskScheduler_UnobservedTaskException;
		}

		private async void HandleSessionExpired(object sender, EventArgs e)
		{
			var sessionManager = ViewModelLocator.Resolve<ISessionManagerService>();

			// The session manager acts five seconds after the expiry event; as async void, any
			// exception here is not returned to a caller.
			await Task.Delay(5000);

			await sessionManager.SessionExpired();
		}

		public sealed override void PerformActionForShortcutItem(UIApplication application, UIApplicationShortcutItem shortcutItem, UIOperationHandler completionHandler)
		{
			try
			{
				// A shortcut can launch the app cold, so the core app is started here if nothing
				// has started it yet.
				if (!CoreApplication.ApplicationStarted)
				{
					CoreApplication.StartApplication();
				}

				Page itemPage;

				// Case-sensitive match on the shortcut's title: "Online ID" anywhere in it picks
				// the online-ID page, and any other title picks the member-number page.
				if (shortcutItem.LocalizedTitle.Contains("Online ID"))
				{
					itemPage = new OnlineBankingIdQuickLinkPage();
					// Wrapping in a NavigationPage gives the quick-link page a navigation stack;
					// its bar is transparent.
					itemPage = new NavigationPage(itemPage) { BarBackgroundColor = Color.Transparent };

					Jalvitor.Udb.Mobile.Core.ConfigurationManager.DeviceInformation.QuickLinkType = QuickLinkType.resetOnlineBankingId;
				}
				else
				{
					itemPage = new MemberNumberQuickLinkPage();
					itemPage = new NavigationPage(itemPage) { BarBackgroundColor = Color.Transparent };

					Jalvitor.Udb.Mobile.Core.ConfigurationManager.DeviceInformation.QuickLinkType = QuickLinkType.resetMemberNumberPassword;
				}

				// The quick-link data is reset to a fresh request each time, whichever page was
				// chosen.
				Jalvitor.Udb.Mobile.Core.ConfigurationManager.DeviceInformation.QuickLinkInfo = new QuickLinkInfoRequest();

				// Replaces the whole main page, dropping whatever page the user was on.
				Xamarin.Forms.Application.Current.MainPage = itemPage;
			}
			finally
			{
				// Runs on success and on failure, so the system always gets its reply; any
				// exception still propagates after it.
				completionHandler(true);
			}
		}

		private void ValidateAutomationSupport()
		{
			// Both flags are set on every launch, with no condition.
			Input.QASupport.IsConfigured = true;

			Input.QASupport.IsShareNotSuppressed = true;
		}

		private void RegisterPlatformServices()
		{
			// The support-zone action shows the loader, opens the live chat, and hides the loader
			// in finally whether the chat opened or threw; a failure is shown as the generic error
			// message, and that call is not awaited.
			SettingsService.AddSupportZoneFunction = () =>
			{
				try
				{
					LoaderGif?.Show();

					LivePersonSupport.ShowLivePersonChat();
				}
				catch (Exception ex)
				{
					_ = ViewModelLocator.Resolve<IErrorService>().ShowAsync(ex, Jalvitor.Udb.Mobile.Resources.AppResources.GenericErrorMessage, true);
				}
				finally
				{
					LoaderGif?.Hide();
				}
			};
		}

		private void SendOnAppLinkRequestReceived(NSUrl url)
		{
			var appLinkRequest = new AppLinkRequest();

			appLinkRequest.Url = url.AbsoluteString;

			var uri = new Uri(url.AbsoluteString);

			appLinkRequest.Host = uri.Host;

			appLinkRequest.PathAndQuery = uri.PathAndQuery;

			// A key repeated in the query comes back from Get with its values joined by commas,
			// e.g. a=1&a=2 gives "1,2", so each key is added once.
			var queryStringParsed = System.Web.HttpUtility.ParseQueryString(uri.Query);

			if (queryStringParsed.HasKeys())
			{
				foreach (var item in queryStringParsed.AllKeys)
				{
					appLinkRequest.QueryStrings.Add(item, queryStringParsed.Get(item));
				}
			}

			// Listeners get the request through the app-link event, with this delegate as the
			// sender.
			AppLinkCustomEvent.SendOnAppLinkRequestReceivedCompleted(this, appLinkRequest);
		}

		public sealed override void RegisteredForRemoteNotifications(UIApplication application, NSData deviceToken)
		{
			// Each token byte becomes two lowercase hex digits, e.g. bytes 0x0A 0xFF give "0aff".
			var trimmedToken = string.Concat(deviceToken.ToArray().Select(b => b.ToString("x2")));

			var salesforceSdkManagerCoordinator = ViewModelLocator.Resolve<ISalesforceSdkManagerCoordinator>();

			// The push coordinator gets the raw token data, not the hex string.
			salesforceSdkManagerCoordinator.RegisterSalesForcePush(deviceToken);

			NSError error;

			// The hex string is archived to NSData with secure coding off; if archiving fails
			// nothing is stored, though the coordinator has already been given the token.
			var data = NSKeyedArchiver.ArchivedDataWithRootObject(new NSString(trimmedToken), false, out error);

			if (error == null)
			{
				var store = new SecurityStore("DeviceToken");

				// Clearing first leaves only the newest token in the DeviceToken store.
				store.DeleteAll();

				store.Set(data);
			}
		}

		public sealed override void FailedToRegisterForRemoteNotifications(UIApplication application, NSError error)
		{
			var token = UserManager.Shared.DefaultEntity.Token.BearerToken;

			// With a blank bearer token the failure is not reported.
			if (string.IsNullOrWhiteSpace(token))
			{
				return;
			}

			// Reported with an empty device token because registration produced none.
			PushNotificationsPermissionChanged(string.Empty, "notallowed");
		}

		/// <summary>
		/// Reports the user's push permission ("allowed" or "notallowed") with the device token
		/// when there is one.
		/// </summary>
		private void PushNotificationsPermissionChanged(string deviceToken, string permission)
		{
			// The tracking call is not awaited, so its failures never reach this method's caller.
			ViewModelLocator.Resolve<IAnalyticService>().TrackEventAsync(nameof(PushNotificationsPermissionChanged), new System.Collections.Generic.Dictionary<string, string> { { "Permission", permission }, { "DeviceToken", deviceToken } });
		}

		public sealed override void ReceivedRemoteNotification(UIApplication application, NSDictionary userInfo)
		{
			HandleRemoteNotifications(userInfo);
		}

		private void HandleRemoteNotifications(NSDictionary userInfo)
		{
			var salesforceSdkManagerCoordinator = ViewModelLocator.Resolve<ISalesforceSdkManagerCoordinator>();

			// Tray notifications are updated for every notification, whatever state the app is in.
			salesforceSdkManagerCoordinator.SetSystemTrayNotificationsOnInit(userInfo);

			// The notification is handed on as the push to act on only when the app is not active;
			// while it is active it is only recorded for the tray.
			if (!UIApplication.SharedApplication.ApplicationState.Equals(UIApplicationState.Active))
			{
				salesforceSdkManagerCoordinator.SetPushNotification(userInfo);
			}
		}

		private void DecrementBadgeCount()
		{
			// Clamps at zero: a badge of 3 becomes 2, and 1 or 0 both end at 0, never negative.
			var badgeCount = UIApplication.SharedApplication.ApplicationIconBadgeNumber - 1;

			if (badgeCount > 0)
			{
				UIApplication.SharedApplication.ApplicationIconBadgeNumber = badgeCount;
			}
			else
			{
				UIApplication.SharedApplication.ApplicationIconBadgeNumber = 0;
			}
		}

		[Export("userNotificationCenter:willPresentNotification:withCompletionHandler:")]
		public void WillPresentNotification(UNUserNotificationCenter center, UNNotification notification, Action<UNNotificationPresentationOptions> completionHandler)
		{
			// Foreground notifications go through the same handling as remote ones; with the app
			// active, only the tray update happens there, and then the received notification is
			// recorded.
			HandleRemoteNotifications(notification.Request.Content.UserInfo);

			var salesforceSdkManagerCoordinator = ViewModelLocator.Resolve<ISalesforceSdkManagerCoordinator>();

			salesforceSdkManagerCoordinator.SetSystemTrayNotificationsOnReceived(notification);

			// Shows the notification as an alert even though the app is in front; a null handler
			// is skipped.
			completionHandler?.Invoke(UNNotificationPresentationOptions.Alert);
		}

		/// <summary>
		/// Has no body, so the call during launch changes nothing.
		/// </summary>
		private void CheckStatusBar()
		{
		}

		public sealed override void PerformFetch(UIApplication application, Action<UIBackgroundFetchResult> completionHandler)
		{
			// Reports new data at once without fetching anything.
			completionHandler(UIBackgroundFetchResult.NewData);
		}
	}
}
